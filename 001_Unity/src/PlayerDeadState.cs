/*
 * Main state entered on the player's death; on entry it raises a PauseEvent that brings up the
 * game-over screen.
 */
using ZenbeNia;
using ZenbeNia.StageUI;

public class PlayerDeadState : AbstractMainState {
    public override void EnterState()
    {
        base.EnterState();
        Events.instance.Call(new PauseEvent(StageUIType.GameOverScreenId,true,true));
    }

    public override MainStateId GetMyState()
	{
		return MainStateId.PlayerDead;
	}
}
