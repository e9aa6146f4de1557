/*
 * A UI inventory slot whose item can be dragged with the mouse or carried by selection, dropped
 * into another slot, or thrown into the world. Its state goes from Idle to MovingItem in
 * startMovingItem, to DroppingItem in stopMovingItem, and back to Idle in resetSlots. The abort,
 * drop, throw and teleport paths all end in resetSlots, which then invokes the stored completion
 * callback. While moving, rectTransformToMove sits under the inventory manager's moving-slot
 * parent and follows either the mouse or the selected object. Moves between different displays go
 * through MoveItemToInventory, and moves within one display go through MoveItem.
 */
using MoreMountains.InventoryEngine;
using UnityEngine;
using UnityEngine.UI;
using MoreMountains.Feedbacks;
using ZenbeNia;
using MoreMountains.Tools;
using UnityEngine.InputSystem;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class InventorySlotOwn : InventorySlot, IOwnInventorySelectable
{
    public GameObject selectedMarker;

    public MMF_Player onSelectedFeedback;
    public MMF_Player onStartMovingFeedback;
    public MMF_Player onStopMovingFeedback;
    public RectTransform rectTransformToMove;
    public GameObject amountImage;
    public MMF_Player throwOutItemFeedback;

    private const float TIME_OF_STOP_FEEDBACK = 0.1f;

    /// <summary>
    /// Set during a move by updateDuringMoveWithSelected or from outside through TargetSlot; it
    /// must stay set until resetSlots, because the drop-completion handler and resetSlots both read
    /// it.
    /// </summary>
    InventorySlotOwn targetSlot;

    InventorySlotOwnState inventorySlotOwnState;
    private RectTransform rectTransform;
    /// <summary>
    /// Stored by stopMovingItem or throwItemFromInventory and invoked at the end of resetSlots,
    /// after the state is back to Idle.
    /// </summary>
    private System.Action callbackWhenMoveDone;

    public InventorySlotOwn TargetSlot { get => targetSlot; set => targetSlot = value; }
    public RectTransform RectTransform { get => rectTransform; }

    /// <summary>
    /// Left empty, so the base InventorySlot Awake does not run.
    /// </summary>
    protected override void Awake() { }

    protected override void Start()
    {
        base.Start();
        showAsSelected(false);
        rectTransform = this.GetComponent<RectTransform>();
    }


    public override void OnPointerDown(PointerEventData eventData)
    {
        // Clicks are ignored while an item is being moved or dropped, so a second drag cannot
        // begin mid-move.
        if (!this.interactable || inventorySlotOwnState != InventorySlotOwnState.Idle)
        {
            return;
        }
        base.OnPointerDown(eventData);
        // Listeners get the slot, the mouse button and whether left Shift is held.
        Events.instance.Call(new InterractedWithInventorySlotEvent(this, eventData.button, Keyboard.current.leftShiftKey.isPressed));
    }



    public void startMovingItem()
    {
        // The dragged visual leaves the slot's hierarchy here until resetSlots puts it back under
        // TargetImage.
        this.rectTransformToMove.transform.SetParent(GameCommon.Instance.InventoryManager.MovingSlotParent);
        inventorySlotOwnState = InventorySlotOwnState.MovingItem;
        // Stopping and restoring first lets the feedback restart from its initial values even if
        // it was still playing.
        this.onStartMovingFeedback?.StopFeedbacks();
        this.onStartMovingFeedback?.RestoreInitialValues();
        this.onStartMovingFeedback?.PlayFeedbacks();
    }

    public override void SetQuantity(int quantity)
    {
        base.SetQuantity(quantity);
        // The amount badge shows only for piles above one, so a quantity of 1 or 0 hides it.
        this.amountImage.SetActive(quantity > 1);
    }

    public void updateDuringMoveWithMouse()
    {
        if (inventorySlotOwnState == InventorySlotOwnState.MovingItem)
        {
            this.rectTransformToMove.transform.position = getScreenMousePos();
        }
    }

    public void updateDuringMoveWithSelected()
    {
        if (inventorySlotOwnState == InventorySlotOwnState.MovingItem)
        {
            var selectedSlot = GameCommon.Instance.InventoryManager.CurrentSlot;
            var currentOwnSelected = GameCommon.Instance.InventoryManager.CurrentOwnSelected;
            this.rectTransformToMove.transform.position = (Vector2)currentOwnSelected.getGameObject().transform.position;
            // The target follows the manager's current slot on each call, so whatever is selected
            // when stopMovingItem runs becomes the drop target.
            targetSlot = GameCommon.Instance.InventoryManager.CurrentSlot;
        }
    }


    /// <summary>
    /// Empty override: selecting the slot runs none of the base selection handling.
    /// </summary>
    public override void OnSelect(BaseEventData eventData)
    {

    }


    private Vector2 getScreenMousePos()
    {
        return Mouse.current.position.ReadValue();
    }

    public void throwItemFromInventory(System.Action handleMoveItemDone)
    {
        // With no item nothing happens, and handleMoveItemDone is never called.
        if (this.CurrentItem != null)
        {
            callbackWhenMoveDone = handleMoveItemDone;
            var playerCharacter = MainStateHandler.instance.PlayerCharacter;
            Vector3 throwDir;
            var playerForwardDir = playerCharacter.getForwardDir();
            // Adding world up to the normalized forward tilts the throw upward; a horizontal
            // forward of (1,0,0) gives (1,1,0), normalized to about (0.71,0.71,0), which is 45
            // degrees.
            var up = playerForwardDir.normalized + Vector3.up;
            throwDir = up.normalized;
            Events.instance.Call(new SpawnItemsEvent(new List<MoreMountains.InventoryEngine.InventoryItem>() { this.CurrentItem }, playerCharacter.transform.position, throwDir * 10, throwDir * 2, Vector3.zero, Vector3.zero));
            Events.instance.Call(new ItemThrownFromSlotEvent(this));
            this.throwOutItemFeedback?.PlayFeedbacks();
            // The callback fires right away through resetSlots, with no stop-moving feedback.
            resetSlots();
        }
    }

    public void stopMovingItem(System.Action callbackWhenMoveDone, bool shouldAbort = false)
    {
        this.callbackWhenMoveDone = callbackWhenMoveDone;
        inventorySlotOwnState = InventorySlotOwnState.DroppingItem;
        // Aborting, having no target or targeting itself animates the icon back and moves nothing.
        if (shouldAbort || targetSlot == null || targetSlot == this)
        {
            moveSlotBackToOriginalPos();
            return;
        }

        bool successfulMove = false;
        // A cross-inventory move counts as a success only if MoveItemToInventory returns true.
        if (targetSlot.ParentInventoryDisplay != this.ParentInventoryDisplay)
        {
            successfulMove = this.ParentInventoryDisplay.TargetInventory.MoveItemToInventory(this.Index, targetSlot.ParentInventoryDisplay.TargetInventory, targetSlot.Index);

        }
        else if (this.ParentInventoryDisplay.TargetInventory.MoveItem(this.Index, targetSlot.Index))
        {
            successfulMove = true;
        }


        if (successfulMove)
        {
            playDropAnimationOnTargetSlot();
            Events.instance.Call(new ItemMovedEvent(this, targetSlot));
            Events.instance.Call(new UpdateSavedItemSlotReferenceEvent());
        }
        else
        {
            // A refused move, such as into an occupied slot of another inventory, animates back
            // like an abort.
            moveSlotBackToOriginalPos();

        }
    }

    private void moveSlotBackToOriginalPos()
    {
        LeanTween.move(IconImage.gameObject, this.transform.position, TIME_OF_STOP_FEEDBACK).setEaseOutCubic();
        // The listener is added on each call and removed in OnAbortMoveDone, so repeated stops do
        // not stack handlers; RemoveAllListeners there also drops any other OnComplete listener.
        onStopMovingFeedback.Events.OnComplete.AddListener(OnAbortMoveDone);
        onStopMovingFeedback.PlayFeedbacks();
    }

    public void teleportSlotBackToOriginalPos()
    {
        resetSlots();
    }

    private void OnAbortMoveDone()
    {
        this.onStopMovingFeedback.Events.OnComplete.RemoveAllListeners();
        resetSlots();
    }

    private void playDropAnimationOnTargetSlot()
    {
        // The target icon starts at the dragged icon's world position and scale and then tweens to
        // its local origin, so the item appears to slide from the drop point into the target.
        targetSlot.IconImage.transform.position = this.IconImage.transform.position;
        targetSlot.IconImage.transform.localScale = this.IconImage.transform.localScale;

        LeanTween.moveLocal(targetSlot.IconImage.gameObject, Vector3.zero, TIME_OF_STOP_FEEDBACK);
        // Completion is hooked on the target slot's feedback, not on this slot's.
        targetSlot.onStopMovingFeedback.Events.OnComplete.AddListener(OnTargetSlotDropComplete);
        targetSlot.onStopMovingFeedback.PlayFeedbacks();
    }

    private void OnTargetSlotDropComplete()
    {
        targetSlot.onStopMovingFeedback.Events.OnComplete.RemoveAllListeners();
        Events.instance.Call(new SetSelectedSlotEvent(targetSlot));
        resetSlots();
    }

    private void resetSlots()
    {
        // These static fields are shared by every InventoryDisplay; -1 and null mean that no item
        // is being moved.
        InventoryDisplay.CurrentlyBeingMovedItemIndex = -1;
        InventoryDisplay.CurrentlyBeingMovedFromInventoryDisplay = null;
        Debug.Log("resetSlots");

        this.onStartMovingFeedback?.StopFeedbacks();
        this.onStartMovingFeedback?.RestoreInitialValues();

        // Undoes startMovingItem's reparenting; the position and scale resets clear offsets left
        // by dragging and tweens.
        this.rectTransformToMove.transform.SetParent(TargetImage.transform);
        this.rectTransformToMove.localPosition = Vector3.zero;
        this.IconImage.transform.localPosition = Vector3.zero;
        this.IconImage.transform.localScale = Vector3.one;

        // The target's icon was displaced by playDropAnimationOnTargetSlot, so it is reset as
        // well.
        if (targetSlot != null)
        {
            targetSlot.IconImage.transform.localPosition = Vector3.zero;
            targetSlot.rectTransformToMove.transform.localPosition = Vector3.zero;
            targetSlot.IconImage.transform.localScale = Vector3.one;
        }

        inventorySlotOwnState = InventorySlotOwnState.Idle;
        targetSlot = null;
        // Invoked last, after the state and targetSlot are cleared, so the callback sees an idle
        // slot.
        this.callbackWhenMoveDone?.Invoke();
    }

    public void showCurrentTargetDuringMoveWithMouse(bool shouldShow)
    {
        // Reuses selectedMarker without playing the selection feedback.
        selectedMarker.SetActive(shouldShow);
    }

    public void showAsSelected(bool shouldBeSelected)
    {
        if (this.selectedMarker != null)
        {
            this.selectedMarker.SetActive(shouldBeSelected);
        }

        // The selection feedback restarts only when selecting and when neither it nor the
        // start-moving feedback is playing, so a running one is not cut off.
        if (onSelectedFeedback != null && shouldBeSelected && !isAnyFeedbackPlaying())
        {
            this.onSelectedFeedback.StopFeedbacks();
            this.onSelectedFeedback.RestoreInitialValues();
            this.onSelectedFeedback.PlayFeedbacks();
        }
    }

    private bool isAnyFeedbackPlaying()
    {
        return this.onSelectedFeedback.IsPlaying || this.onStartMovingFeedback.IsPlaying;
    }

    public Selectable getSelectable()
    {
        return this;
    }

    public GameObject getGameObject()
    {
        return this.gameObject;
    }

    public virtual OwnInventorySelectableType getOwnInventorySelectableType()
    {
        return OwnInventorySelectableType.Slot;
    }

    internal bool containsItemOfClass(ItemClasses itemClass)
    {
        // Empty slots never match.
        return (this.CurrentItem != null && this.CurrentItem.ItemClass == itemClass);
    }
}
