/*
 * Event carrying the slot an item should be auto-moved from. FromInventory reads through that
 * slot's display, so FromSlot must be set.
 */
using ZenbeNia;
using MoreMountains.InventoryEngine;

public class AutoMoveInventoryItemEvent : GameEvent
{
    private InventorySlotOwn fromSlot;
    public AutoMoveInventoryItemEvent(InventorySlotOwn fromSlot)
	{
        this.fromSlot = fromSlot;
	}

	public InventorySlotOwn FromSlot { get => fromSlot; set => fromSlot = value; }
    public Inventory FromInventory => FromSlot.ParentInventoryDisplay.TargetInventory;
}
