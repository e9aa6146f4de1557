/*
 * Shows a horizontal carousel of owned inventory slots of one item type, opened and closed by
 * ShowSelectItemMenuEvent. On show it loads the matching slots and fills a fixed row of item views
 * centred on the current index. Navigation first tweens the whole row by one cell, and only on
 * tween completion re-fills the views around the new index and snaps the row back to zero. The
 * isScrolling flag blocks further navigation during a tween, and choosing hands the centred slot
 * to the event's callback.
 */
using System.Collections.Generic;
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class SelectItemMenuHandler : MonoBehaviour
{
    [SerializeField] private GridLayoutGroup groupOfItems;
    private List<InventorySlotOwn> currentOwnedInventorySlots;
    private List<SelectItemMenuItem> selectItems = new List<SelectItemMenuItem>();
    private CanvasGroup canvasGroup;
    private ShowSelectItemMenuEvent currentEvent;
    /// <summary>
    /// Index into currentOwnedInventorySlots of the slot shown in the middle view.
    /// </summary>
    private int currentOwnedItemIndexToShowInMiddle;
    private float amountToMoveItem;
    private bool isScrolling;

    void Awake()
    {
        this.canvasGroup = this.GetComponentInChildren<CanvasGroup>();
        foreach (var item in this.GetComponentsInChildren<SelectItemMenuItem>(true))
        {
            this.selectItems.Add(item);
        }

        // One scroll step is the cell width plus horizontal spacing, e.g. cells 100 wide with 10
        // spacing give 110 units per item.
        this.amountToMoveItem = this.groupOfItems.cellSize.x + this.groupOfItems.spacing.x;
        this.showPanel(false);
    }

    private void showPanel(bool shouldBeEnabled)
    {
        if (shouldBeEnabled)
        {
            this.canvasGroup.alpha = 1f;
        }
        else
        {
            this.canvasGroup.alpha = 0f;
            foreach (var item in this.selectItems)
            {
                item.initWithItem(null);
            }
        }
    }

    void LateUpdate()
    {
        if (this.isShowingView())
        {
            // Runs in LateUpdate, so the panel uses the anchor item's position after this frame's
            // Update calls.
            this.canvasGroup.transform.position = this.currentEvent.MultipleActionMenuItem.transform.position;
        }

    }

    private bool isShowingView()
    {
        return this.currentEvent != null && this.currentEvent.ShouldShow;
    }

    private void OnShowSelectItemMenuEvent(ShowSelectItemMenuEvent e)
    {
        this.currentEvent = e;
        if (e.ShouldShow)
        {
            // Every show starts again at the first owned slot, discarding the previous position.
            this.currentOwnedItemIndexToShowInMiddle = 0;
            this.currentOwnedInventorySlots = GameCommon.Instance.InventoryManager.getAllItemSlotsOfType(e.ItemId);
            this.updateSelectedItemMenu(this.currentEvent.ItemId, this.currentOwnedItemIndexToShowInMiddle);
        }

        this.showPanel(e.ShouldShow);
    }

    private void updateSelectedItemMenu(ItemId itemId, int wantedOwnedIndex)
    {
        this.groupOfItems.transform.localPosition = Vector3.zero;
        // An out-of-range request only resets the row position and keeps the old index and views,
        // so with no owned slots nothing is filled.
        if (wantedOwnedIndex < 0 || wantedOwnedIndex >= this.currentOwnedInventorySlots.Count)
        {
            return;
        }

        this.currentOwnedItemIndexToShowInMiddle = wantedOwnedIndex;
        // Views are filled starting three slots before the middle, so the fourth view in the list
        // shows the wanted slot; e.g. wanted index 1 gives offsets -2, -1, 0, 1, ..., and the
        // first two views are cleared.
        int offset = wantedOwnedIndex - 3;
        foreach (var selectItem in this.selectItems)
        {
            if (offset < 0 || offset >= this.currentOwnedInventorySlots.Count)
            {
                selectItem.initWithItem(null);
            }
            else
            {
                selectItem.initWithItem(this.currentOwnedInventorySlots[offset].CurrentItem);
            }

            offset++;
        }
    }

    private void moveSelectedToRight()
    {
        // Scrolls only when another slot exists to the right; the row moves left by one step to
        // bring it to the middle.
        if (this.currentOwnedItemIndexToShowInMiddle + 1 < this.currentOwnedInventorySlots.Count)
        {
            this.isScrolling = true;
            // The index itself changes only in OnScrollRightComplete, after the tween ends.
            this.scrollAmount(-this.amountToMoveItem, this.OnScrollRightComplete);
        }
    }

    private void OnScrollRightComplete()
    {
        this.updateSelectedItemMenu(this.currentEvent.ItemId, this.currentOwnedItemIndexToShowInMiddle + 1);
        this.isScrolling = false;
    }

    private void moveSelectedToLeft()
    {
        if (this.currentOwnedItemIndexToShowInMiddle - 1 >= 0)
        {
            this.isScrolling = true;
            this.scrollAmount(this.amountToMoveItem, this.OnScrollLeftComplete);
        }
    }

    private void scrollAmount(float amount, System.Action callback)
    {

        // Tweens the row's local x to the given absolute value from its current position, which
        // updateSelectedItemMenu leaves at zero, so each scroll covers exactly one step.
        LeanTween.moveLocalX(
                     this.groupOfItems.gameObject,
                     amount,
                     0.1f)
                    .setEase(LeanTweenType.easeInOutQuad)
                    .setOnComplete(callback);
    }

    private void OnScrollLeftComplete()
    {
        this.updateSelectedItemMenu(this.currentEvent.ItemId, this.currentOwnedItemIndexToShowInMiddle - 1);
        this.isScrolling = false;
    }

    private void OnInventoryNavigate(InputAction.CallbackContext context)
    {
        Vector2 movement = context.action.ReadValue<Vector2>();
        if (this.isShowingView())
        {
            // Only the sign of x matters, so diagonal input counts as horizontal; input during a
            // tween is dropped, not queued.
            if (!this.isScrolling && movement != Vector2.zero && movement.x > 0)
            {
                this.moveSelectedToRight();
            }
            else if (!this.isScrolling && movement != Vector2.zero && movement.x < 0)
            {
                this.moveSelectedToLeft();
            }
        }
    }

    private void OnSelectItem(InputAction.CallbackContext context)
    {
        // During a scroll this is still the slot from before the move.
        var selectedItem = this.currentOwnedInventorySlots[this.currentOwnedItemIndexToShowInMiddle];
        this.currentEvent.Callback(selectedItem);
    }

    private void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<ShowSelectItemMenuEvent>(this.OnShowSelectItemMenuEvent);
        // These input handlers stay subscribed while the component is enabled, so they still run
        // while the menu is hidden.
        GameCommon.Instance.PlayerInputActions.SelectItemMenu.Navigate.performed += this.OnInventoryNavigate;
        GameCommon.Instance.PlayerInputActions.SelectItemMenu.ChooseItem.performed += this.OnSelectItem;
    }


    private void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<ShowSelectItemMenuEvent>(this.OnShowSelectItemMenuEvent);
        GameCommon.Instance.PlayerInputActions.SelectItemMenu.Navigate.performed -= this.OnInventoryNavigate;
        GameCommon.Instance.PlayerInputActions.SelectItemMenu.ChooseItem.performed -= this.OnSelectItem;
    }
}
