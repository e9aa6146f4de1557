/*
 * Behavior-graph action that plays a blackboard MMF_Player and stays Running until the player's
 * OnComplete event sets a flag, which OnUpdate polls.
 */
using System;
using MoreMountains.Feedbacks;
using Unity.Behavior;
using UnityEngine;
using UnityEngine.Events;
using Action = Unity.Behavior.Action;

[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "PlayFeedback", 
    story: "Play [feedback] and wait until done", 
    category: "Action", 
    id: "82b5316f28cbcf4cb029cd29fe6ec01b")]
public class PlayFeedbackAction : Action
{
    [SerializeReference] public BlackboardVariable<MMF_Player> Feedback;

    private bool feedbacksAreDone;

    protected override Status OnStart()
    {
        // The flag is reset before subscribing and playing, so a completion raised during
        // PlayFeedbacks itself is still seen and an earlier run's flag cannot end this run early.
        feedbacksAreDone = false;
        Feedback.Value.Events.OnComplete.AddListener(OnCompleteEvent);
        Feedback.Value.PlayFeedbacks();
        return Status.Running;
    }

    void OnCompleteEvent()
    {
        feedbacksAreDone = true;
    }

    protected override Status OnUpdate()
    {
        if(feedbacksAreDone)
        {
            return Status.Success;
        }
        return Status.Running;
    }

    protected override void OnEnd()
    {
        base.OnEnd();
    }
}
