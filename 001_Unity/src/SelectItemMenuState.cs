/*
 * State for choosing an item to place into a hotspot, opened from the multiple-action menu. On
 * entry it shows the selection menu for the request's menu entry and item id, with OnItemSelected
 * as the callback. On an item choice, and also on close, it returns to MultipleAction, which then
 * skips re-showing its menu. Exit hides the selection menu and disables its input map.
 */
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;

public class SelectItemMenuState : AbstractMainState {

	public override void EnterState()
	{
		
		base.EnterState();
		Events.instance.Call(new ShowSelectItemMenuEvent(true, MyEvent.MultipleActionMenuItem, MyEvent.ItemId,OnItemSelected));
		InputActions.SelectItemMenu.Enable();
	}

	private void OnItemSelected(InventorySlotOwn itemSlotSelected)
	{
		Debug.Log("Item selected");
		// One of the chosen item leaves its slot and is set into the hotspot in place of the item set
		// there before, which goes back to the inventory (a swap); the menu entry shows the change.
		HotSpotUseAction setItemAction = MyEvent.MultipleActionMenuItem.BaseAction;
		// The copy is made before removal, because removing the last item can empty the slot.
		ItemPile chosen = new ItemPile(itemSlotSelected.CurrentItem) { amount = 1 };
		// The hotspot's previous pile is looked up before any change, so its position can be
		// reused.
		ItemPileInContainer before = setItemAction.HotSpot.getItemPileInContainer(MyEvent.ItemId);
		// If removal fails, nothing is changed, but the view still closes.
		if (itemSlotSelected.ParentInventoryDisplay.TargetInventory.RemoveItem(itemSlotSelected.Index, 1))
		{
			// Deactivate runs while the hotspot still holds only its previous content; the new
			// pile is added afterwards.
			setItemAction.performAction(HotSpotUseActionType.Deactivate);
			// Without a previous pile, the position is the count plus one, cast to
			// PositionObjectId: a hotspot holding 2 piles gets (PositionObjectId)3.
			setItemAction.HotSpot.getContainingItems().Add(new ItemPileInContainer(chosen, before != null ? before.positionObjectId : (PositionObjectId)(setItemAction.HotSpot.getContainingItems().Count + 1)));
			MyEvent.MultipleActionMenuItem.updateDueToState();
		}
		closeView();
	}

	public override void ExitState()
	{
		Events.instance.Call(new ShowSelectItemMenuEvent(false, null, ItemId.None, null));
		InputActions.SelectItemMenu.Disable();
		base.ExitState();
	}


	public override MainStateId GetMyState()
	{
		return MainStateId.SelectItemMenu;
	}
	/// <summary>
	/// This cast only succeeds when the state was entered through a
	/// RequestChangeToSelectItemMenuState.
	/// </summary>
	private RequestChangeToSelectItemMenuState MyEvent => (RequestChangeToSelectItemMenuState) request;

	private void closeView()
	{
		Events.instance.Call(new ChangeMainStateEvent(MainStateId.MultipleAction));
	}

	private void OnCloseViewInputAction(InputAction.CallbackContext context)
	{
		closeView();
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		// Closing reacts on performed, unlike the multiple-action menu, which closes on started.
		GameCommon.Instance.PlayerInputActions.SelectItemMenu.CloseView.performed += OnCloseViewInputAction;

	}

	protected override void OnDisable()
	{
		base.OnDisable();
		GameCommon.Instance.PlayerInputActions.SelectItemMenu.CloseView.performed -= OnCloseViewInputAction;
	}
}
