/*
 * Camera state with the MovingObject id. On entry it records the mouse position, hides the
 * auto-aim marker, enables the rotation input controller, centres the wanted screen position and
 * listens for DroppedMovingObjectEvent. A drop then requests Action or Normal mode, and exit
 * undoes the listener and rotation before restoring the pointer.
 */
using ZenbeNia.Utils;
using UnityEngine;
using UnityEngine.InputSystem;

public class CameraStateMovingObject : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
        savedMousePos = Mouse.current.position.value;
        this.CameraManager.showAutoAimMarker(false);
        this.CameraManager.enableCameraRotationInputController(true);
        this.CameraManager.setWantedCameraScreenPos(Vector2.zero);
        ZenbeNia.Events.instance.AddListener<DroppedMovingObjectEvent>(OnDroppedMovingObjectEvent);
    }

    public override void ExitState()
    {
        this.CameraManager.enableCameraRotationInputController(false);
        ZenbeNia.Events.instance.RemoveListener<DroppedMovingObjectEvent>(OnDroppedMovingObjectEvent);
        base.ExitState();
        // Runs after base.ExitState and puts the pointer back where EnterState captured it.
        warpMouseToSavedPos();
    }

    private void OnDroppedMovingObjectEvent(DroppedMovingObjectEvent e)
    {
        if (shouldUseActionMode())
        {
            ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.Action));
        } 
        else
        {
            ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.Normal));
        }
    }

    public override CameraModeId GetMyState()
    {
        return CameraModeId.MovingObject;
    }
}
