/*
 * Shows an item's details in the inventory info panel and returns to the opened inventory when the
 * panel closes. On entry it reads the slot from the request that started this state, fills the
 * panel for it and marks it selected. While the state is active, right-clicking another slot that
 * holds an item switches the panel to that slot. Right-clicking anywhere else, the close action or
 * a CloseInventoryInfoEvent all clear the panel and request InventoryOpened.
 */
using UnityEngine;
using ZenbeNia;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

public class InventoryInfoState : AbstractInventoryState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.InventoryInfo;
    }

    public override void EnterState()
    {
        // MyEvent casts the stored request, so this state must be entered through a
        // RequestChangeToInventoryInfoState; a request of another type makes the cast throw
        // InvalidCastException.
        inventoryManagerOwn.InventoryInfo.showInfoForItem(this.MyEvent.Slot);
        Events.instance.Call(new SetSelectedSlotEvent(MyEvent.Slot));

        InputActions.InventoryInfo.CloseInfo.performed += OnCloseInfo;
        InputActions.InventoryInfo.RightMouseButton.performed += OnRightMouseButton;

        Events.instance.AddListener<CloseInventoryInfoEvent>(OnCloseInventoryInfoEvent);

        base.EnterState();
        // The InventoryInfo action map is enabled after the base entry runs, and ExitState
        // disables it first so the close callbacks stop before they are unhooked.
        GameCommon.Instance.PlayerInputActions.InventoryInfo.Enable();
    }

    public override void ExitState()
    {
        GameCommon.Instance.PlayerInputActions.InventoryInfo.Disable();

        InputActions.InventoryInfo.CloseInfo.performed -= OnCloseInfo;
        InputActions.InventoryInfo.RightMouseButton.performed -= OnRightMouseButton;

        Events.instance.RemoveListener<CloseInventoryInfoEvent>(OnCloseInventoryInfoEvent);

        base.ExitState();
    }


    private void OnRightMouseButton(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // The slot is found by raycasting the inventory canvas at the mouse position, so empty
        // space or a non-slot element gives null and closes the panel.
        InventorySlotOwn slot = UIUtils.GetAnyUIElementAtMousePositionOfType<InventorySlotOwn>(inventoryCanvasRaycaster);
        if (slot != null && slot.CurrentItem != null)
        {
            inventoryManagerOwn.InventoryInfo.showInfoForItem(slot);
            Events.instance.Call(new SetSelectedSlotEvent(slot));
        }
        else
        {
            closeInfoPanel();
        }
    }

    private void OnCloseInventoryInfoEvent(CloseInventoryInfoEvent e)
    {
        closeInfoPanel();
    }


    private void OnCloseInfo(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        closeInfoPanel();
    }

    private void closeInfoPanel()
    {
        // Passing null empties the panel before the state change is requested.
        inventoryManagerOwn.InventoryInfo.showInfoForItem(null);

        Events.instance.Call(new ChangeMainStateEvent(MainStateId.InventoryOpened));
    }





    private RequestChangeToInventoryInfoState MyEvent { get { return (RequestChangeToInventoryInfoState)this.request; } }
}
