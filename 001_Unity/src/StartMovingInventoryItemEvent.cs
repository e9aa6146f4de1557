/*
 * Event starting an item move from a slot. It flags whether the item follows the mouse, and
 * listeners can still change both values.
 */
using ZenbeNia;
using MoreMountains.InventoryEngine;

public class StartMovingInventoryItemEvent : GameEvent
{
    private InventorySlotOwn fromSlot;
    private bool moveWithMouse;

	public StartMovingInventoryItemEvent(InventorySlotOwn fromSlot, bool moveWithMouse)
	{
        this.fromSlot = fromSlot;
        this.moveWithMouse = moveWithMouse;
	}

	public InventorySlotOwn FromSlot { get => fromSlot; set => fromSlot = value; }
    public bool MoveWithMouse { get => moveWithMouse; set => moveWithMouse = value; }
}
