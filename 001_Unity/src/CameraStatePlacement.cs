/*
 * Camera state with the Placement id that adds no behaviour beyond the base state's entry and
 * update.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class CameraStatePlacement : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();
    }

    public override CameraModeId GetMyState()
    {
        return CameraModeId.Placement;
    }
}
