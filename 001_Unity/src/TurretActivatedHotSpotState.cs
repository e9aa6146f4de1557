/*
 * Active turret state in which shooting starts only after the enter feedback has finished. Exiting
 * stops shooting and any running coroutines before the base exit plays its feedback.
 */
using System;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using Object = UnityEngine.Object;

public class TurretActivatedHotSpotState : AbstractHotSpotState
{
    public float checkInterval = 1;
    private float latestCheckTime = Single.MaxValue;
    public CharacterHandleWeapon handleWeapon;

    protected override void OnEnterFeedbackComplete()
    {
        base.OnEnterFeedbackComplete();
        handleWeapon.ShootStart();
    }


    public override void ExitState()
    {
        handleWeapon.ShootStop();
        StopAllCoroutines();
        base.ExitState();
    }

    public override HotSpotStateId GetMyState()
    {
        return HotSpotStateId.Activated;
    }
}
