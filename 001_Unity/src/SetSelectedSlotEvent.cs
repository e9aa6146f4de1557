/*
 * Event naming the inventory slot that should become selected; fixed at construction.
 */
using ZenbeNia;

public class SetSelectedSlotEvent : GameEvent
{
    private readonly InventorySlotOwn inventorySlot;

    public SetSelectedSlotEvent(InventorySlotOwn inventorySlot)
    {
        this.inventorySlot = inventorySlot;
    }

    public InventorySlotOwn InventorySlot => inventorySlot;
}
