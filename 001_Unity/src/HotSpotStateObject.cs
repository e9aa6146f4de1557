/*
 * State whose id is set in the inspector and which can move on to autoStepToState by itself,
 * either on its first update or once its enter feedback completes.
 */
using ZenbeNia.Utils;
using UnityEngine;

public class HotSpotStateObject : AbstractHotSpotState
{
    public HotSpotStateId hotSpotState;
    public HotSpotStateId autoStepToState = HotSpotStateId.None;
    public AutoStepToStateType autoStepToStateType = AutoStepToStateType.ImmediatelyInUpdate;

    public override void UpdateDuringState()
    {
        // None disables auto stepping, and the step type decides which of the two hooks performs
        // the change.
        if (autoStepToState != HotSpotStateId.None && autoStepToStateType == AutoStepToStateType.ImmediatelyInUpdate)
        {
            Fsm.ChangeState(autoStepToState);
        }
    }

    protected override void OnEnterFeedbackComplete()
    {
        base.OnEnterFeedbackComplete();
        if (autoStepToState != HotSpotStateId.None && autoStepToStateType == AutoStepToStateType.WhenEnterFeedbackDone)
        {
            Fsm.ChangeState(autoStepToState);
        }
    }

    public override HotSpotStateId GetMyState()
    {
        return hotSpotState;
    }
}
