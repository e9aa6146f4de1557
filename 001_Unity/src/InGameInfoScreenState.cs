/*
 * Main state for the in-game info screen: entering stops the player, and leaving raises an
 * UnPauseEvent before the base exit runs.
 */
using ZenbeNia;

using UnityEngine;
public class InGameInfoScreenState : AbstractMainState
{

    #region Structure/GameLoop

    public override void EnterState()
    {
        base.EnterState();

        stopPlayer();
    }

    public override void ExitState()
    {
        Events.instance.Call(new UnPauseEvent());

        base.ExitState();
    }
    #endregion

    public override MainStateId GetMyState()
    {
        return MainStateId.InGameInfoScreen;

    }
}
