/*
 * Event carrying the hot spot whose action menu should show, or null to hide it.
 */
using ZenbeNia;
public class ShowSingleActionMenuEvent : GameEvent
{
    private HotSpot hotSpot;

    public ShowSingleActionMenuEvent(HotSpot hotSpot)
    {
        this.hotSpot = hotSpot;
    }

    public HotSpot HotSpot
    {
        get => this.hotSpot;
        set => this.hotSpot = value;
    }

}
