/*
 * Event carrying the slot an item was thrown from; read-only after construction.
 */
using ZenbeNia;

public class ItemThrownFromSlotEvent : GameEvent
{
	private readonly InventorySlotOwn fromSlot;
    public ItemThrownFromSlotEvent(InventorySlotOwn fromSlot)
	{
        this.fromSlot = fromSlot;
	}

	public InventorySlotOwn FromSlot => fromSlot;
}
