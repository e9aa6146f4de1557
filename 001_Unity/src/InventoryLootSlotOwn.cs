/*
 * Inventory slot adding only a private helper that reads the mouse's screen position.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.InputSystem;

public class InventoryLootSlotOwn : InventorySlot {
    private Vector2 getScreenMousePos() {
        return Mouse.current.position.ReadValue();
    }
}
