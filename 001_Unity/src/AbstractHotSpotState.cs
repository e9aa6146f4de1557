/*
 * Base for hot spot states. Awake finds the parent HotSpot and groups every HotSpotStateAction
 * found in its children by action type. Entering the state runs the OnEnter actions, then plays
 * the enter feedback if one is set. When that player reports completion, the
 * OnEnterFeedbackComplete actions run. Exiting plays the exit feedback only when OldState is not
 * None, and then defers to the base exit.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using ZenbeNia.Utils;
using UnityEngine;
using UnityEngine.Events;

public abstract class AbstractHotSpotState : AbstractStateGameObject<HotSpotStateId>
{
    private Dictionary<HotSpotStateActionType, List<HotSpotStateAction>> stateActions = new();
    private HotSpot hotSpot;

    public MMF_Player enterFeedbacks;
    public MMF_Player exitFeedbacks;

    protected override void Awake()
    {
        base.Awake();
        hotSpot = GetComponentInParent<HotSpot>();
        collectStateActions();
    }

    private void collectStateActions()
    {
        foreach (var type in EnumUtil.GetValues<HotSpotStateActionType>())
        {
            // Every enum value gets a list up front, even an empty one, so
            // performStateActionsOnType can index any type without a missing-key exception.
            stateActions.Add(type, new List<HotSpotStateAction>());
        }

        foreach (var hotSpotStateAction in GetComponentsInChildren<HotSpotStateAction>())
        {
            stateActions[hotSpotStateAction.type].Add(hotSpotStateAction);
        }
    }


    public override void EnterState()
    {
        base.EnterState();
        performStateActionsOnType(HotSpotStateActionType.OnEnter);
        if (enterFeedbacks != null)
        {
            enterFeedbacks.Events.OnComplete.AddListener(OnEnterFeedbackComplete);
            enterFeedbacks.PlayFeedbacks();
        }
    }

    private void performStateActionsOnType(HotSpotStateActionType type)
    {
        foreach (var hotSpotStateAction in stateActions[type])
        {
            hotSpotStateAction.performAction(hotSpot);
        }
    }

    protected virtual void OnEnterFeedbackComplete()
    {
        // EnterState adds this listener on each entry, so removing it here keeps listeners from
        // piling up over repeated entries.
        enterFeedbacks.Events.OnComplete.RemoveListener(OnEnterFeedbackComplete);
        performStateActionsOnType(HotSpotStateActionType.OnEnterFeedbackComplete);
    }

    public override void ExitState()
    {
        if (OldState != HotSpotStateId.None && exitFeedbacks != null)
        {
            exitFeedbacks.PlayFeedbacks();
        }

        base.ExitState();
    }
}
