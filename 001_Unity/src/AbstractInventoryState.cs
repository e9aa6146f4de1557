/*
 * Base for main states that use the inventory. Start caches the inventory manager and its canvas
 * raycaster before the base Start runs. The helpers report whether a slot, or the manager's
 * current slot, holds an item.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class AbstractInventoryState : AbstractMainState
{
    protected GraphicRaycaster inventoryCanvasRaycaster;
    protected InventoryManagerOwn inventoryManagerOwn;

    protected override void Start()
    {
        inventoryManagerOwn = GameCommon.Instance.InventoryManager;
        inventoryCanvasRaycaster = GameCommon.Instance.InventoryManager.InventoryCanvas.GetComponent<GraphicRaycaster>();
        base.Start();
    }

    protected InventorySlotOwn CurrentSlot { get => inventoryManagerOwn.CurrentSlot; }

    protected bool currentSlotHasItem()
    {
        return slotHasItem(CurrentSlot);
    }

    /// <summary>
    /// A null slot counts as holding no item.
    /// </summary>
    protected bool slotHasItem(InventorySlotOwn slot)
    {
        return slot != null && slot.CurrentItem != null;
    }
}
