/*
 * Moves an inventory item either with the mouse or by stepping between slots with navigation
 * input. EnterState takes the origin slot and the mode from the request, caches every
 * InventorySlotOwn under the inventory manager and hooks input. Each frame, UpdateDuringState
 * advances a MoveItemState machine that tracks the UI object under the cursor, the drop-area
 * cursor, hovering over the equipped slot and the nearest overlapping target slot. A drop equips
 * the item, throws it out or stops the move. An abort, or a switch to controller input, cancels
 * the move. Each path hands handleMoveItemDone on as its completion step, and that method returns
 * to InventoryOpened after a short delay.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using ZenbeNia;
using System;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;

public class InventoryItemMovingState : AbstractInventoryState
{
    /// <summary>
    /// The slot whose item is being moved; its rectTransformToMove is the icon that gets dragged.
    /// </summary>
    private InventorySlotOwn movingSlot;
    private MoveItemState moveState;
    /// <summary>
    /// The slot currently highlighted as the drop target, kept so its highlight can be switched off
    /// when the target changes or a drop starts.
    /// </summary>
    private InventorySlotOwn currentTargetSlot;
    /// <summary>
    /// The first UI hit under the cursor from the last mouse update, or null; performDrop uses it
    /// to choose between the equipped slot and the drop area.
    /// </summary>
    private GameObject firstFoundUIObjectAtMousePos;
    private DropAreaObject dropAreaObject;
    /// <summary>
    /// True while the drop-area cursor is set, so cursor events are sent only on changes, and
    /// ExitState can restore the default cursor.
    /// </summary>
    private bool mouseIsOverridden;
    private EquippedSlot equippedSlot;

    protected override void Start()
    {
        base.Start();
        // Looked up once here and read on every mouse update and every drop.
        dropAreaObject = GameCommon.Instance.InventoryManager.GetComponentInChildren<DropAreaObject>();
        equippedSlot = GameCommon.Instance.InventoryManager.EquippedSlot;
    }

    public override MainStateId GetMyState()
    {
        return MainStateId.InventoryItemMoving;
    }

    public override void EnterState()
    {
        base.EnterState();
        stopPlayer();
        firstFoundUIObjectAtMousePos = null;

        // The list is cleared and refilled on each entry, so the overlap search only sees the
        // slots present when this move starts.
        allActiveInventorySlots.Clear();
        allActiveInventorySlots.AddRange(GameCommon.Instance.InventoryManager.transform.GetComponentsInChildren<InventorySlotOwn>());

        movingSlot = RequestChangeToStartMovingItemState.OriginSlot;
        // A mouse move starts undecided and resolves in UpdateDuringState into click-to-move or
        // drag; a controller move uses stepping.
        moveState = RequestChangeToStartMovingItemState.MoveWithMouse ? MoveItemState.MoveWithMouseBeforeDragDecision : MoveItemState.MoveWithStep;
        movingSlot.startMovingItem();

        InputActions.InventoryMovingItem.DropItem.performed += OnDropItem;
        InputActions.InventoryMovingItem.AbortMove.performed += OnAbortMove;
        InputActions.InventoryMovingItem.Navigate.started += OnInventoryNavigate;

        InputActions.InventoryMovingItem.Enable();

        // During the move only slots and the equipped slot can be selected; ExitState re-enables
        // every selectable.
        inventoryManagerOwn.enableSelectables(new List<OwnInventorySelectableType>() { OwnInventorySelectableType.Slot, OwnInventorySelectableType.Equipped });

        Events.instance.AddListener<InputModeChangedEvent>(OnInputModeChangedEvent);

        //remove quick slot info if moving a bigger equipment piece
        if (movingSlot.CurrentItem.ItemClass != MoreMountains.InventoryEngine.ItemClasses.Consumable)
        {
            Events.instance.Call(new EnableQuickInventoryEvent(false));
        }
    }

    public override void ExitState()
    {
        if(mouseIsOverridden)
        {
            Events.instance.Call(new SetSpecificCursorEvent(CursorId.None));
            mouseIsOverridden = false;
        }

        // Re-enabled on every exit, even when entry never disabled it for a consumable.
        Events.instance.Call(new EnableQuickInventoryEvent(true));

        InputActions.InventoryMovingItem.DropItem.performed -= OnDropItem;
        InputActions.InventoryMovingItem.AbortMove.performed -= OnAbortMove;
        InputActions.InventoryMovingItem.Navigate.started -= OnInventoryNavigate;

        InputActions.InventoryMovingItem.Disable();

        Events.instance.RemoveListener<InputModeChangedEvent>(OnInputModeChangedEvent);

        inventoryManagerOwn.enableAllSelectables(true);

        // Clears any equip preview left over from hovering the equipped slot.
        equippedSlot.mouseOverWithItem(null);

        base.ExitState();
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();

        switch (moveState)
        {
            //default and moveWithMouse need this so we do not reset during mouse move
            case MoveItemState.MoveWithMouseBeforeDragDecision:
                // updateDuringMouse runs first, so the checks below see this frame's hit. If the
                // button is released while still over the origin, the move becomes click-to-move
                // and waits for the drop action. If the cursor leaves the origin slot with the
                // button still held, including moving over empty space (null), it becomes a drag.
                updateDuringMouse();

                //check if mouse is moved or released
                if(!Mouse.current.leftButton.isPressed)
                {
                    moveState = MoveItemState.MoveWithMouse;
                }
                else if(firstFoundUIObjectAtMousePos != movingSlot.gameObject)
                {
                    moveState = MoveItemState.DragWithMouse;
                }
                break;
                

            // Click-to-move only follows the mouse; the drop comes from OnDropItem.
            case MoveItemState.MoveWithMouse:
                updateDuringMouse();
                break;

            case MoveItemState.DragWithMouse:
                updateDuringMouse();

                //check if mouse is released, then stop dragging
                if(!Mouse.current.leftButton.isPressed)
                {
                    // In drag mode, releasing the left button performs the drop directly.
                    performDrop();
                }
                break;

            case MoveItemState.MoveWithStep:
                // Cleared so that performDrop in step mode never matches the equipped slot or drop
                // area by mouse position; only the CurrentSlot check can equip.
                firstFoundUIObjectAtMousePos = null;
                movingSlot.updateDuringMoveWithSelected();
                break;

            case MoveItemState.DroppingItem:
                // Once a drop has started, mouse tracking stops, and the target highlight is
                // removed and not set again.
                currentTargetSlot?.showCurrentTargetDuringMoveWithMouse(false);
                currentTargetSlot = null;
                break;
        }
    }

    private void updateDuringMouse()
    {
        // The first hit decides the cursor, the equip preview and later drop decisions.
        List<GameObject> uiObjectsUnderCursor = UIUtils.GetUIElementsUnderCursor(inventoryCanvasRaycaster);
        if (uiObjectsUnderCursor.Count > 0)
        {
            firstFoundUIObjectAtMousePos = uiObjectsUnderCursor[0];
        }
        else
        {
            firstFoundUIObjectAtMousePos = null;
        }

        // The cursor event fires only when entering or leaving the drop area, with
        // mouseIsOverridden recording the current cursor.
        if (firstFoundUIObjectAtMousePos == dropAreaObject.gameObject && !mouseIsOverridden)
        {
            Events.instance.Call(new SetSpecificCursorEvent(CursorId.MouseKeyboard_InventoryDrop));
            mouseIsOverridden = true;
        }
        else if (firstFoundUIObjectAtMousePos != dropAreaObject.gameObject && mouseIsOverridden)
        {
            Events.instance.Call(new SetSpecificCursorEvent(CursorId.None));
            mouseIsOverridden = false;
        }

        //mouse over equip slot?
        if(firstFoundUIObjectAtMousePos == equippedSlot.gameObject)
        {
            equippedSlot.mouseOverWithItem(movingSlot.CurrentItem);
        }
        else
        {
            equippedSlot.mouseOverWithItem(null);
        }


        // The target slot is chosen by overlap with the dragged icon's rectangle, not by the
        // single point under the cursor.
        InventorySlotOwn slot = getClosestSlotOverlapping( movingSlot.rectTransformToMove);

        //deactivate other target slot selection
        if (currentTargetSlot != null && currentTargetSlot != slot)
        {
            currentTargetSlot.showCurrentTargetDuringMoveWithMouse(false);
        }

        //activate new target slot selection
        currentTargetSlot = slot;
        if (currentTargetSlot != null)
        {
            currentTargetSlot.showCurrentTargetDuringMoveWithMouse(true);
        }

        //hand over target slot and update dragged icon position
        movingSlot.TargetSlot = slot;
        movingSlot.updateDuringMoveWithMouse();
    }

    /// <summary>
    /// Collects enabled cached slots whose world rectangles overlap the icon, then returns the one
    /// whose position is nearest the icon's position in 2D, or null if none overlap. For example,
    /// if the icon overlaps A at distance 30 and B at distance 12, B is returned. The comparison is
    /// strict, so on a tie the earlier slot in the list wins.
    /// </summary>
    private InventorySlotOwn getClosestSlotOverlapping(RectTransform iconRectTransform)
    {
        //find all overlapping slots
        List<InventorySlotOwn> overlappingSlots = new List<InventorySlotOwn>();
        foreach (InventorySlotOwn slot in allActiveInventorySlots)
        {
            if (slot.enabled)
            {                
                Rect movingItemRect = UIUtils.GetWorldRect(iconRectTransform);
                Rect slotRect = UIUtils.GetWorldRect(slot.RectTransform);
                if(movingItemRect.Overlaps(slotRect))
                {
                    overlappingSlots.Add(slot);
                }
            }
        }



        //find closest slot of overlapping ones
        InventorySlotOwn closestSlot = null;
        if (overlappingSlots.Count > 0)
        {
            float closestDistance = float.MaxValue;
            foreach(InventorySlotOwn slot in overlappingSlots)
            {
                if(closestSlot == null)
                {
                    closestSlot = slot;
                    closestDistance = Vector2.Distance(iconRectTransform.position, slot.transform.position);
                }
                else
                {
                    float distance = Vector2.Distance(iconRectTransform.position, slot.transform.position);
                    if(distance < closestDistance)
                    {
                        closestDistance = distance;
                        closestSlot = slot;
                    }
                }
            }
        }

        return closestSlot;
    }

    private void OnDropItem(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Only click-to-move and stepping drop on this action; the undecided and drag modes
        // resolve through the mouse button, and DroppingItem ignores repeated presses.
        if (moveState == MoveItemState.MoveWithMouse || moveState == MoveItemState.MoveWithStep)
        {
            performDrop();
        }
    }

    private void performDrop()
    {
        // Set first so that UpdateDuringState stops mouse tracking and OnDropItem ignores further
        // presses while the drop completes.
        moveState = MoveItemState.DroppingItem;

        //drop on equipped slot?
        if(firstFoundUIObjectAtMousePos == equippedSlot.gameObject && equippedSlot.canEquipItem(movingSlot.CurrentItem))
        {
            handleDropOnEquippedSlot();
        }
        //target throw area?
        else if (firstFoundUIObjectAtMousePos == dropAreaObject.gameObject)
        {
            // Throwing the item changes the equipment, so the stats update is requested straight
            // away rather than in the callback.
            movingSlot.throwItemFromInventory(handleMoveItemDone);
            Events.instance.Call(new UpdateEquipmentStatsEvent());
        }
        //no target slot and item is equippable -> equip it
        else if (GameCommon.Instance.InventoryManager.CurrentSlot == null && equippedSlot.canEquipItem(movingSlot.CurrentItem))
        {
            handleDropOnEquippedSlot();
        }
        //stop moving
        else
        {
            movingSlot.stopMovingItem(handleMoveItemDone, false);
        }
    }

    private void handleDropOnEquippedSlot()
    {
        //equip on slot
        GameCommon.Instance.InventoryManager.equipSlot(movingSlot, false);
        movingSlot.teleportSlotBackToOriginalPos();
        Events.instance.Call(new UpdateSavedItemSlotReferenceEvent());

        // Here the completion step is called directly, while the other branches pass it as a
        // callback.
        handleMoveItemDone();
    }

    private void OnAbortMove(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // An abort is accepted in every mode, including during a drop already under way.
        moveState = MoveItemState.DroppingItem;
        movingSlot.stopMovingItem(handleMoveItemDone, true);
    }

    private void handleMoveItemDone()
    {
        StartCoroutine(waitToExitMoveState());        
    }

    private System.Collections.IEnumerator waitToExitMoveState()
    {
        // The return to InventoryOpened runs 0.1 seconds after completion as a coroutine, so it
        // needs this component to stay active until then.
        yield return new WaitForSeconds(0.1f);
        Events.instance.Call(new ChangeMainStateEvent(MainStateId.InventoryOpened));
    }

    private void OnInventoryNavigate(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        Vector2 navigateVector = context.action.ReadValue<Vector2>();
        // This moves the manager's selection; in step mode, UpdateDuringState has the moving slot
        // follow the selection each frame.
        GameCommon.Instance.InventoryManager.moveSelectedInDir(navigateVector);
    }

    private void OnInputModeChangedEvent(InputModeChangedEvent e)
    {
        // Switching to a controller cancels any move in progress, using the same call as an abort.
        if(e.NewInputMode == InputType.Controller)
        {
            moveState = MoveItemState.DroppingItem;
            movingSlot.stopMovingItem(handleMoveItemDone, true);
        }
    }

    private RequestChangeToStartMovingItemState RequestChangeToStartMovingItemState { get { return (RequestChangeToStartMovingItemState)this.request; } }

    private Vector2 getScreenMousePos()
    {
        return Mouse.current.position.ReadValue();
    }

    /// <summary>
    /// Refilled on each EnterState and read by getClosestSlotOverlapping.
    /// </summary>
    private List<InventorySlotOwn> allActiveInventorySlots = new List<InventorySlotOwn>();
}
