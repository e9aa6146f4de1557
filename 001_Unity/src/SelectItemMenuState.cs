using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Item picker opened from the multiple action menu; closing always returns to that menu.
/// </summary>
public class SelectItemMenuState : AbstractMainState {

	public override void EnterState()
	{
		
		base.EnterState();
		// The callback fires when an item is chosen and closes the picker.
		Events.instance.Call(new ShowSelectItemMenuEvent(true, MyEvent.MultipleActionMenuItem, MyEvent.ItemId,OnItemSelected));
		InputActions.SelectItemMenu.Enable();
	}

	private void OnItemSelected(InventorySlotOwn itemSlotSelected)
	{
		Debug.Log("Item selected");
		closeView();
	}

	public override void ExitState()
	{
		// Hides the picker with empty arguments; ItemId.None marks no item.
		Events.instance.Call(new ShowSelectItemMenuEvent(false, null, ItemId.None, null));
		InputActions.SelectItemMenu.Disable();
		base.ExitState();
	}


	public override MainStateId GetMyState()
	{
		return MainStateId.SelectItemMenu;
	}
	/// <summary>
	/// Valid only when entered through a RequestChangeToSelectItemMenuState request.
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
		GameCommon.Instance.PlayerInputActions.SelectItemMenu.CloseView.performed += OnCloseViewInputAction;

	}
}
