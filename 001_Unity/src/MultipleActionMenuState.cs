using ZenbeNia;
using UnityEngine.InputSystem;
using UnityEngine;

/// <summary>
/// Main state for the multiple-action menu of a hotspot. On entry it shows the menu for the
/// request's hotspot, stops the player and enables the menu's input map. Pressing activate or
/// deactivate fires one ActivateActionEvent at once and starts a hold timer; UpdateDuringState
/// turns a long hold into repeated actions. When the state is left for or entered from
/// SelectItemMenu, the menu stays on screen, so item selection opens on top of it.
/// </summary>
public class MultipleActionMenuState : AbstractMainState {
	private const float timeForRepeatToStart = 0.5f;
	private const float repeatInteval = .1f;
	private HotSpotUseActionType currentAction;
	/// <summary>
	/// Set to -1 when no button is held; a positive value is the realtime at which the current
	/// press began.
	/// </summary>
	private float holdStartTime = -1f;
	/// <summary>
	/// Set to -1 when not repeating; otherwise the realtime of the last repeated action.
	/// </summary>
	private float currentRepeatStartTime = -1f;

	public override MainStateId GetMyState()
	{
		return MainStateId.MultipleAction;
	}

	public override void EnterState()
	{
		base.EnterState();
		// Both timers are cleared so a hold from an earlier visit does not keep repeating after
		// re-entry.
		holdStartTime = -1f;
		currentRepeatStartTime = -1f;
		// When returning from item selection, the menu was left visible by ExitState, so it is
		// neither shown again nor is the player stopped again.
		if (OldState != MainStateId.SelectItemMenu)
		{
			Events.instance.Call(new ShowSingleActionMenuEvent(null));
			Events.instance.Call(new ShowMultipleActionMenuEvent(true, MyEvent.HotSpot));
			stopPlayer();
		}
		InputActions.MultipleActionMenu.Enable();
	}


	private void closeView()
	{
		Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
	}

	public override void UpdateDuringState()
	{
		base.UpdateDuringState();
		// Example: a press at t=10.0 switches to repeating on the first frame after 10.5; the
		// first repeat then fires on the first frame after about 10.6.
		if (holdStartTime > 0 && Time.realtimeSinceStartup - holdStartTime > timeForRepeatToStart)
		{
			holdStartTime = -1;
			currentRepeatStartTime = Time.realtimeSinceStartup;
		}
		if (currentRepeatStartTime > 0 && Time.realtimeSinceStartup - currentRepeatStartTime > repeatInteval)
		{
			Events.instance.Call(new ActivateActionEvent(currentAction));
			// The stamp is reset to the current time instead of advancing by the interval, so the
			// rate depends on frame timing: at 30 fps a repeat fires about every fourth frame,
			// roughly every 0.133 s.
			currentRepeatStartTime = Time.realtimeSinceStartup;
		}
	}

	public override void ExitState()
	{
		base.ExitState();
		InputActions.MultipleActionMenu.Disable();
		// The requested next state is checked so that the menu remains visible under the item
		// selection menu.
		if (Fsm.getRequestStateChange().RequestedState != MainStateId.SelectItemMenu) {
			Events.instance.Call(new ShowMultipleActionMenuEvent(false, null));
		}
	}

	/// <summary>
	/// This cast only succeeds when the state was entered through a
	/// RequestChangeToMultipleActionMenuStateEvent.
	/// </summary>
	private RequestChangeToMultipleActionMenuStateEvent MyEvent => (RequestChangeToMultipleActionMenuStateEvent) request;

	private void OnInventoryNavigate(InputAction.CallbackContext context)
	{
		// The navigation direction is forwarded as the action's Vector2 value.
		Events.instance.Call(new NavigateItemsEvent(MenuId.MultipleActionMenu, context.action.ReadValue<UnityEngine.Vector2>()));
	}

	private void OnCloseViewInputAction(InputAction.CallbackContext context)
	{
		closeView();
	}
	private void OnActivatePositiveInputAction(InputAction.CallbackContext context)
	{
		// The action fires once immediately; the timer stamped here lets UpdateDuringState start
		// repeating if the button is still held.
		Events.instance.Call(new ActivateActionEvent(HotSpotUseActionType.Activate));
		holdStartTime = Time.realtimeSinceStartup;
		currentAction = HotSpotUseActionType.Activate;
	}
	private void OnActivateNegativeInputAction(InputAction.CallbackContext context)
	{
		Events.instance.Call(new ActivateActionEvent(HotSpotUseActionType.Deactivate));
		holdStartTime = Time.realtimeSinceStartup;
		currentAction = HotSpotUseActionType.Deactivate;
	}
	/// <summary>
	/// Releasing the button stops both a hold that is still waiting and a repeat that is already
	/// running.
	/// </summary>
	private void OnActivatePositiveInputActionCanceled(InputAction.CallbackContext context)
	{
		holdStartTime = -1;
		currentRepeatStartTime = -1;
	}

	private void OnActivateNegativeInputActionCanceled(InputAction.CallbackContext context) {
		holdStartTime = -1;
		currentRepeatStartTime = -1;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		// Handlers are attached for the component's whole lifetime, but they only fire while the
		// MultipleActionMenu map is enabled, which EnterState and ExitState control.
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.Navigate.started += OnInventoryNavigate;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.CloseView.started += OnCloseViewInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivatePositive.started += OnActivatePositiveInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivateNegative.started += OnActivateNegativeInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivatePositive.canceled += OnActivatePositiveInputActionCanceled;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivateNegative.canceled += OnActivateNegativeInputActionCanceled;

	}

	protected override void OnDisable()
	{
		base.OnDisable();
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.Navigate.started -= OnInventoryNavigate;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.CloseView.started -= OnCloseViewInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivatePositive.started -= OnActivatePositiveInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivateNegative.started -= OnActivateNegativeInputAction;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivatePositive.canceled -= OnActivatePositiveInputActionCanceled;
		GameCommon.Instance.PlayerInputActions.MultipleActionMenu.ActivateNegative.canceled -= OnActivateNegativeInputActionCanceled;
	}
}
