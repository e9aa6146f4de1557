/*
 * Event carrying the hot spot action whose inventory should be opened.
 */
using ZenbeNia;

public class OpenHotSpotInventoryEvent : GameEvent
{
	private readonly OpenHotSpotInventoryAction hotSpotAction;
	public OpenHotSpotInventoryEvent(OpenHotSpotInventoryAction hotSpotAction)
	{
		this.hotSpotAction = hotSpotAction;
	}

	public OpenHotSpotInventoryAction HotSpotAction => hotSpotAction;
}
