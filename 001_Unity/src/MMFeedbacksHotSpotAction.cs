/*
 * Interact action that plays the assigned feedback player every time the hotspot is used.
 */
using MoreMountains.Feedbacks;
using UnityEngine;

public class MMFeedbacksHotSpotAction : HotSpotInteractAction
{
    public MMF_Player feedbackPlayer;

    public override void performAction()
    {
        base.performAction();

        feedbackPlayer.PlayFeedbacks();
    }
}
