/*
 * Main state for the demo menu. On entry it shows the demo menu UI with the pause menu cursor and
 * pauses inputs, and on exit it undoes each of these before the base exit runs.
 */
using ZenbeNia;
using ZenbeNia.StageUI;

using UnityEngine;

public class DemoMenuState : AbstractMainState
{
    #region Structure/GameLoop
    public override void EnterState()
    {
        base.EnterState();
        Events.instance.Call(new SetSpecificCursorEvent(CursorId.MouseKeyboard_PauseMenu));
        Events.instance.Call(new ShowStageUIEvent(StageUIType.DemoMenu, true));
        GameCommon.Instance.pauseInputs(true);
    }

    public override void ExitState()
    {
        Events.instance.Call(new SetSpecificCursorEvent(CursorId.None));
        Events.instance.Call(new ShowStageUIEvent(StageUIType.DemoMenu, false));
        GameCommon.Instance.pauseInputs(false);
        base.ExitState();
    }
    #endregion

    public override MainStateId GetMyState()
    {
        return MainStateId.DemoMenu;
    }
}
