/*
 * Event asking for the inventory to close. It carries the main state to enter afterwards, which is
 * Playing unless the caller passes another.
 */
using ZenbeNia;

public class CloseInventoryEvent : GameEvent
{
    private readonly MainStateId wantedStateAfterInventoryClosed;

    public CloseInventoryEvent(MainStateId wantedStateAfterInventoryClosed = MainStateId.Playing)
	{
        this.wantedStateAfterInventoryClosed = wantedStateAfterInventoryClosed;
    }

    public MainStateId WantedStateAfterInventoryClosed => wantedStateAfterInventoryClosed;
}
