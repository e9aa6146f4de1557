/*
 * Inventory camera state that blocks camera rotation while it is active: it clears CameraManager's
 * rotation flag on entry and restores it on exit, which also makes the rotate buttons do nothing.
 */
using MoreMountains.TopDownEngine;
using UnityEngine;

public class CameraStateInventory : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
        CameraManager.enableRotation(false);
    }
    public override void ExitState()
    {
        CameraManager.enableRotation(true);
        base.ExitState();
    }
    public override CameraModeId GetMyState()
    {
        return CameraModeId.Inventory;
    }
}
