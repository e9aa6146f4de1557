/*
 * Event naming the source and destination slots of an item move; both are fixed at construction.
 */
using ZenbeNia;

public class ItemMovedEvent : GameEvent
{
    private readonly InventorySlotOwn fromSlot;
    private readonly InventorySlotOwn toSlot;

    public ItemMovedEvent(InventorySlotOwn fromSlot, InventorySlotOwn toSlot)
    {
        this.fromSlot = fromSlot;
        this.toSlot = toSlot;
    }

    public InventorySlotOwn FromSlot => fromSlot;
    public InventorySlotOwn ToSlot => toSlot;
}
