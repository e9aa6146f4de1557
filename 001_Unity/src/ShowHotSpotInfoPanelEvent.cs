/*
 * Event carrying a HotSpot, set at construction and replaceable through the property.
 */
using ZenbeNia;

public class ShowHotSpotInfoPanelEvent: GameEvent
{
    private HotSpot hotSpot;

    public ShowHotSpotInfoPanelEvent(HotSpot hotSpot)
    {
        this.hotSpot = hotSpot;
    }

    public HotSpot HotSpot
    {
        get => hotSpot;
        set => hotSpot = value;
    }
}
