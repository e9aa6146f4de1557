/*
 * Camera state held while the rotate action is pressed. Entry saves the mouse position and enables
 * the rotation controller, and cancelling the action requests Normal mode. Exit recomputes the
 * wanted screen position from the mouse, then warps the pointer back to the saved spot.
 */
using ZenbeNia.Utils;
using UnityEngine;
using UnityEngine.InputSystem;

public class CameraStateRotateWithMouse : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
        savedMousePos = Mouse.current.position.value;
        this.CameraManager.enableCameraRotationInputController(true);
        InputActions.PlayerControls.RotateActivated.canceled += OnRotateCanceled;
    }

    public override void ExitState()
    {
        InputActions.PlayerControls.RotateActivated.canceled -= OnRotateCanceled;
        this.CameraManager.enableCameraRotationInputController(false);
        // Reads the pointer before the warp, so the screen position reflects where the pointer was
        // when the state ended.
        this.CameraManager.updateWantedCameraScreenPosFromMousePos();
        warpMouseToSavedPos();
        base.ExitState();
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();
        if (shouldUseActionMode())
        {
            Fsm.ChangeState(CameraModeId.Action);
        }
    }

    private void OnRotateCanceled(InputAction.CallbackContext context)
    {
        ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.Normal));
    }

    public override CameraModeId GetMyState()
    {
        return CameraModeId.RotateWithMouse;
    }
}
