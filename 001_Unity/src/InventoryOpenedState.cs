/*
 * Runs the open inventory when no item is being moved or inspected: navigation, starting moves,
 * item info, auto-move, dropping items and closing. Mouse clicks arrive as
 * InterractedWithInventorySlotEvent, and controller or keyboard actions arrive through input
 * callbacks. Both are turned into events, and moves and info requests become ChangeMainStateEvent
 * requests that leave this state. A move request is itself raised as StartMovingInventoryItemEvent
 * and handled by this state's own listener, which turns it into a state change. Everything hooked
 * in EnterState is unhooked in ExitState.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using ZenbeNia;
using UnityEngine.EventSystems;

public class InventoryOpenedState : AbstractInventoryState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.InventoryOpened;
    }

    public override void EnterState()
    {
        base.EnterState();
        stopPlayer();

        InputActions.Inventory.Enable();

        InputActions.Inventory.AutoMove.performed += OnAutoMoveByControllerAction;
        InputActions.Inventory.StartToMoveItem.performed += OnStartToMoveItem;
        InputActions.Inventory.ShowInfo.performed += OnShowInfoByControllerAction;
        InputActions.Inventory.Navigate.started += OnInventoryNavigate;
        InputActions.Inventory.CloseInventory.started += OnCloseInventory;
        InputActions.Inventory.DropItem.performed += OnDropItem;

        Events.instance.AddListener<StartMovingInventoryItemEvent>(OnStartMovingInventoryItemEvent);
        Events.instance.AddListener<InterractedWithInventorySlotEvent>(OnInterractedWithInventorySlotEvent);
        Events.instance.AddListener<DropBackpackEvent>(OnDropBackpackEvent);
    }

    public override void ExitState()
    {
        Events.instance.RemoveListener<StartMovingInventoryItemEvent>(OnStartMovingInventoryItemEvent);
        Events.instance.RemoveListener<InterractedWithInventorySlotEvent>(OnInterractedWithInventorySlotEvent);
        Events.instance.RemoveListener<DropBackpackEvent>(OnDropBackpackEvent);

        InputActions.Inventory.AutoMove.performed -= OnAutoMoveByControllerAction;
        InputActions.Inventory.StartToMoveItem.performed -= OnStartToMoveItem;
        InputActions.Inventory.ShowInfo.performed -= OnShowInfoByControllerAction;
        InputActions.Inventory.Navigate.started -= OnInventoryNavigate;
        InputActions.Inventory.CloseInventory.started -= OnCloseInventory;
        InputActions.Inventory.DropItem.performed -= OnDropItem;

        // The quick inventory is refreshed on every exit, including into the info and moving
        // states.
        Events.instance.Call(new UpdateQuickInventoryEvent());

        InputActions.Inventory.Disable();

        base.ExitState();
    }

    private void OnDropItem(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Dropping needs a current slot. No completion callback is passed, so the selection moves
        // on at once.
        if(inventoryManagerOwn.CurrentSlot != null)
        {
            inventoryManagerOwn.CurrentSlot.throwItemFromInventory(null);
            inventoryManagerOwn.selectNextItem();
        }
    }

    private void OnDropBackpackEvent(DropBackpackEvent e)
    {
        inventoryManagerOwn.dropBackpack();
    }

    private void OnCloseInventory(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Closing goes through CloseInventoryEvent with Playing as the destination, not through a
        // direct state change.
        Events.instance.Call(new CloseInventoryEvent(MainStateId.Playing));
    }

    private void OnAutoMoveByControllerAction(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Auto-move from the controller applies only when the selected slot holds an item.
        if (currentSlotHasItem())
        {
            Events.instance.Call(new AutoMoveInventoryItemEvent(CurrentSlot));
        }
    }

    private void OnInventoryNavigate(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        Vector2 navigateVector = context.action.ReadValue<Vector2>();
        inventoryManagerOwn.moveSelectedInDir(navigateVector);
    }

    private void OnInterractedWithInventorySlotEvent(InterractedWithInventorySlotEvent e)
    {
        //left clicked
        if(e.InputButton == PointerEventData.InputButton.Left)
        {
            //if we click on a slot with an item -> start moving it
            if (slotHasItem(e.Slot))
            {
                // Shift is read from the keyboard directly, so a shift-left-click auto-moves and a
                // plain left click starts a mouse move.
                if (Keyboard.current.leftShiftKey.isPressed)
                {
                    //automove
                    Events.instance.Call(new AutoMoveInventoryItemEvent(e.Slot));
                }
                else
                {
                    //default - start moving it
                    Events.instance.Call(new StartMovingInventoryItemEvent(e.Slot, true));
                }
            }
        }
        //right clicked
        else if(e.InputButton == PointerEventData.InputButton.Right)
        {
            //when right clicked on slot with item -> get info of item
            if (e.Slot != null && e.Slot.CurrentItem != null)
            {
                // The info state reads this slot when it enters to fill its panel.
                Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToInventoryInfoState(e.Slot)));
            }
        }
    }

    private void OnStartMovingInventoryItemEvent(StartMovingInventoryItemEvent e)
    {
        // InventoryItemMovingState reads FromSlot and MoveWithMouse from this request to pick its
        // origin and mode.
        Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToStartMovingItemState(e.FromSlot, e.MoveWithMouse)));
    }

    private void OnStartToMoveItem(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        if(currentSlotHasItem())
        {
            // A controller move passes false, so the moving state starts in step mode.
            Events.instance.Call(new StartMovingInventoryItemEvent(CurrentSlot, false));
        }
        else if(currentSlotIsButton())
        {
            ((AbstractInventoryButton)GameCommon.Instance.InventoryManager.CurrentOwnSelected).activateButton();
        }
    }

    /// <summary>
    /// Guards the cast in OnStartToMoveItem. A selectable reporting the Button type is cast to
    /// AbstractInventoryButton, and the cast throws if it is not one.
    /// </summary>
    private bool currentSlotIsButton()
    {
        IOwnInventorySelectable currentSelected = GameCommon.Instance.InventoryManager.CurrentOwnSelected;
        return currentSelected != null && currentSelected.getOwnInventorySelectableType() == OwnInventorySelectableType.Button;
    }

    private void OnShowInfoByControllerAction(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        //show slot info for current controller selected slot
        if (currentSlotHasItem())
        {
            // Unlike a right click, which uses the clicked slot, this uses the current selection.
            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToInventoryInfoState(CurrentSlot)));
        }
    }
}
