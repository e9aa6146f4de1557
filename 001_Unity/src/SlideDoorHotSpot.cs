/*
 * Sliding door driven by its state machine. Interaction plays the locked feedback when Locked,
 * starts IsClosing from Opened, and starts IsOpening from Closed, removing its cover when it
 * opens. Any other state gets only the base handling.
 */
using MoreMountains.Feedbacks;
using UnityEngine;
using ZenbeNia;

public class SlideDoorHotSpot : HotSpot
{
    public MMF_Player lockedFeedback;
    public string coverIdToRemoveOnOpen;

    public override void interactWithHotSpot()
    {
        base.interactWithHotSpot();
        if (CurrentState == HotSpotStateId.Locked)
        {
            lockedFeedback?.PlayFeedbacks();
        }
        else if (CurrentState == HotSpotStateId.Opened)
        {
            ChangeState(HotSpotStateId.IsClosing);
        }
        else if (CurrentState == HotSpotStateId.Closed)
        {
            ChangeState(HotSpotStateId.IsOpening);
            removeCoverObject();
        }
    }

    public override void notifiedByProjectile(ReactOnProjectileType type)
    {
        base.notifiedByProjectile(type);
        // A destroyed door also removes its cover, even if it was never opened.
        if (type == ReactOnProjectileType.DESTROYED)
        {
            removeCoverObject();
        }
    }

    private void removeCoverObject()
    {
        if (!string.IsNullOrEmpty(coverIdToRemoveOnOpen))
            Events.instance.Call(new RemoveCoverObjectEvent(coverIdToRemoveOnOpen, 1.5f));
    }
}
