/*
 * Asks the main state machine to enter HotSpotInventory, carrying the OpenHotSpotInventoryAction
 * that made the request as a read-only value.
 */
using ZenbeNia;

public class RequestChangeToHotSpotInventoryState : RequestStateChange<MainStateId>
{
    private readonly OpenHotSpotInventoryAction hotSpotAction;
    public RequestChangeToHotSpotInventoryState(OpenHotSpotInventoryAction hotSpotAction) : base(MainStateId.HotSpotInventory, false)
    {
        this.hotSpotAction = hotSpotAction;
    }
    public OpenHotSpotInventoryAction OpenHotSpotInventoryAction
    {
        get { return hotSpotAction; }
    }
}
