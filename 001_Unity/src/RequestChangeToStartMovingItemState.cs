/*
 * Asks to enter InventoryItemMoving, carrying the slot the item leaves and whether the mouse
 * drives the move; both are readonly once built.
 */
using UnityEngine;
using MoreMountains.InventoryEngine;
using ZenbeNia;

public class RequestChangeToStartMovingItemState : RequestStateChange<MainStateId>
{
    private readonly InventorySlotOwn originSlot;
    private readonly bool moveWithMouse;
    public RequestChangeToStartMovingItemState(InventorySlotOwn originSlot, bool moveWithMouse) : base(MainStateId.InventoryItemMoving, false)
    {
        this.originSlot = originSlot;
        this.moveWithMouse = moveWithMouse;
    }
    public InventorySlotOwn OriginSlot { get => originSlot; }
    public bool MoveWithMouse { get => moveWithMouse; }
}
