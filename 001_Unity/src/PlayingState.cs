/*
 * Normal gameplay state. On entry it enables the PlayerControls map, allows the player to use
 * things, and subscribes handlers for opening the inventory, the five quick-slot keys and run
 * toggling. It also listens for info-screen events. ExitState removes each of these again, so the
 * handlers act only while this state is current.
 */
using ZenbeNia;
using ZenbeNia.StageUI;
using UnityEngine.InputSystem;

public class PlayingState : AbstractMainState{

	public override void EnterState()
	{
		base.EnterState();
		// The map is enabled before the handlers are attached to its actions.
		InputActions.PlayerControls.Enable();
		MyPlayer.allowUseHandling(true);
		// Info-screen requests are handled only while playing; in other states this state ignores
		// them.
		Events.instance.AddListener<ShowInGameInfoScreenEvent>(OnShowInGameInfoScreenEvent);
		// The inventory opens on started, the moment the button goes down, while the quick slots
		// react on performed.
		InputActions.PlayerControls.OpenInventory.started += OnOpenInventory;
		InputActions.PlayerControls.QuickInventory_Pos1.performed += quick1Pressed;
		InputActions.PlayerControls.QuickInventory_Pos2.performed += quick2Pressed;
		InputActions.PlayerControls.QuickInventory_Pos3.performed += quick3Pressed;
		InputActions.PlayerControls.QuickInventory_Pos4.performed += quick4Pressed;
		InputActions.PlayerControls.QuickInventory_Pos5.performed += quick5Pressed;
		InputActions.PlayerControls.ToggleRun.performed += OnToggleRun;

	}

	public override void ExitState()
	{
		// Teardown happens before base.ExitState, the reverse of EnterState, which calls the base
		// first.
		Events.instance.RemoveListener<ShowInGameInfoScreenEvent>(OnShowInGameInfoScreenEvent);
		GameCommon.Instance.PlayerInputActions.PlayerControls.Disable();
		MyPlayer.allowUseHandling(false);
		InputActions.PlayerControls.OpenInventory.started -= OnOpenInventory;
		InputActions.PlayerControls.QuickInventory_Pos1.performed -= quick1Pressed;
		InputActions.PlayerControls.QuickInventory_Pos2.performed -= quick2Pressed;
		InputActions.PlayerControls.QuickInventory_Pos3.performed -= quick3Pressed;
		InputActions.PlayerControls.QuickInventory_Pos4.performed -= quick4Pressed;
		InputActions.PlayerControls.QuickInventory_Pos5.performed -= quick5Pressed;
		InputActions.PlayerControls.ToggleRun.performed -= OnToggleRun;


		base.ExitState();
	}

	private void OnOpenInventory(InputAction.CallbackContext context)
	{
		Events.instance.Call(new ChangeMainStateEvent(MainStateId.Inventory));
	}

	/// <summary>
	/// Quick-slot keys map to zero-based indexes: Pos1 selects 0 and Pos5 selects 4.
	/// </summary>
	private void quick1Pressed(InputAction.CallbackContext context)
	{
		Events.instance.Call(new SetChosenIndexEvent(0));
	}
	
	private void quick2Pressed(InputAction.CallbackContext context)
	{
		Events.instance.Call(new SetChosenIndexEvent(1));
	}

	private void quick3Pressed(InputAction.CallbackContext context)
	{
		Events.instance.Call(new SetChosenIndexEvent(2));
	}
	
	private void quick4Pressed(InputAction.CallbackContext context)
	{
		Events.instance.Call(new SetChosenIndexEvent(3));
	}

	private void quick5Pressed(InputAction.CallbackContext context)
	{
		Events.instance.Call(new SetChosenIndexEvent(4));
	}


	private void OnToggleRun(InputAction.CallbackContext context)
	{
	}

	private void OnShowInGameInfoScreenEvent(ShowInGameInfoScreenEvent e)
	{
		// Texts are filled in before the pause, so the screen shows the new content when it opens.
		GameCommon.Instance.InGameInfoScreenHandler.updateTextsFromEvent(e);
		Events.instance.Call(new PauseEvent(StageUIType.InGameInfoScreenId, true, true));
	}

	public override MainStateId GetMyState()
	{
		return MainStateId.Playing;
	}
}
