/*
 * Carryable turret whose pickup and drop feedbacks depend on whether it is Activated or
 * Deactivated, returning null in any other state. Starting a pickup of an active turret
 * deactivates it and remembers that, and the next drop switches it back to Activated.
 */
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;

public class PortableTurretHotSpot : HotSpot
{
    public MMF_Player dropWhenDeactivated;
    public MMF_Player dropWhenActivated;

    public MMF_Player pickUpWhenDeactivated;
    public MMF_Player pickUpWhenActivated;
    /// <summary>
    /// Set only when a pickup interrupts an active turret, so a turret picked up while deactivated
    /// stays deactivated after the drop.
    /// </summary>
    private bool isTemporaryDeactivated = false;

    public override MMF_Player getDropFeedback()
    {
        if (CurrentState == HotSpotStateId.Activated)
        {
            return dropWhenActivated;
        }

        if (CurrentState == HotSpotStateId.Deactivated)
        {
            return dropWhenDeactivated;
        }

        return null;
    }

    public override MMF_Player getPickupFeedback()
    {
        if (CurrentState == HotSpotStateId.Activated)
        {
            return pickUpWhenActivated;
        }

        if (CurrentState == HotSpotStateId.Deactivated)
        {
            return pickUpWhenDeactivated;
        }

        return null;
    }

    public override void onDropped()
    {
        if (isTemporaryDeactivated)
        {
            isTemporaryDeactivated = false;
            ChangeState(HotSpotStateId.Activated);
        }
    }

    public override void onPickedUpStarted()
    {
        if (CurrentState == HotSpotStateId.Activated)
        {
            isTemporaryDeactivated = true;
            ChangeState(HotSpotStateId.Deactivated);
        }
    }
}
