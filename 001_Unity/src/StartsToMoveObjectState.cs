/*
 * State entered when the player starts moving a hotspot's movable object. On entry it stops the
 * player, saves the weapon's ammo, switches the camera to StartsToMoveObject and hands the object
 * to the player, all through events. It stays in this state until a StartToMoveObjectCompleteEvent
 * arrives and then changes to Playing. Any exit switches the camera to MovingObject.
 */
using ZenbeNia;

public class StartsToMoveObjectState : AbstractMainState {

	public override void EnterState() {
		
		base.EnterState();
		stopPlayer();
		Events.instance.Call(new SaveCurrentWeaponAmmoEvent());
		Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.StartsToMoveObject));
		Events.instance.Call(new SetPlayerToMoveWorldObjectEvent(MyEvent.HotSpotToMove.MovableObject));
	}

	public override void ExitState()
	{
		// This runs on every exit, not only after the move has completed.
		Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.MovingObject));
		base.ExitState();
	}


	public override MainStateId GetMyState()
	{
		return MainStateId.StartsToMoveObject;
	}
	private RequestChangeToStartsToMoveObjectState MyEvent => (RequestChangeToStartsToMoveObjectState) request;

	private void OnStartToMoveObjectCompleteEvent(StartToMoveObjectCompleteEvent e)
	{
		// The listener lives from OnEnable, so events that arrive while this is not the current
		// state are ignored here.
		if (isCurrentState())
		{
			Fsm.ChangeState(MainStateId.Playing);
		}
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		Events.instance.AddListener<StartToMoveObjectCompleteEvent>(OnStartToMoveObjectCompleteEvent);
	}

	protected override void OnDisable()
	{
		base.OnDisable();
		Events.instance.RemoveListener<StartToMoveObjectCompleteEvent>(OnStartToMoveObjectCompleteEvent);
	}
}
