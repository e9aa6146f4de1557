/*
 * Game event carrying an ExtraInteractType and a HotSpot, the same two inputs that
 * ExtraInteractIndicator uses to choose which marker to show and where to place it.
 */
using ZenbeNia;

public class ShowExtraIndicatorEvent : GameEvent {
    
    private ExtraInteractType type;
    private HotSpot hotSpot;

    public ShowExtraIndicatorEvent(ExtraInteractType type, HotSpot hotSpot)
    {
        this.type = type;
        this.hotSpot = hotSpot;
    }

    public ExtraInteractType Type
    {
        get => type;
        set => type = value;
    }
    public HotSpot HotSpot
    {
        get => hotSpot;
        set => hotSpot = value;
    }
}
