/*
 * Camera state that turns camera rotation off on entry and back on at exit, so rotation stays
 * locked only while it is active.
 */
using UnityEngine;

public class CameraStateStartsToMoveObject : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
        this.CameraManager.enableRotation(false);
    }

    public override void ExitState()
    {
        this.CameraManager.enableRotation(true);
        base.ExitState();
    }

    public override CameraModeId GetMyState()
    {
        return CameraModeId.StartsToMoveObject;
    }
}
