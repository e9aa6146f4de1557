/*
 * Default camera state, with the Normal id. Entry centres the wanted screen position, sets up
 * rotation input for the current input type and announces the explore area. It also subscribes to
 * the rotate, action-mode toggle and equip events, which ExitState removes again. Each frame it
 * either switches the state machine to Action or steers the wanted screen position from auto-aim,
 * mouse or stick. The input-mode listener lives in OnEnable/OnDisable instead, so it stays
 * attached while other states run.
 */
using ZenbeNia.Utils;
using UnityEngine.InputSystem;

public class CameraStateNormal : AbstractCameraState
{


    public override void EnterState()
    {
        base.EnterState();
        this.CameraManager.setWantedCameraScreenPos(UnityEngine.Vector2.zero);
        updateAimDueToGameInput();
        ZenbeNia.Events.instance.Call(new EnterCameraAreaEvent(CameraAreaId.ExploreArea));
        // Each += here must be matched by the -= in ExitState; entering twice without an exit
        // would attach each handler twice.
        InputActions.PlayerControls.RotateActivated.performed += OnRotateActivatedPerformed;
        InputActions.PlayerControls.ToggleActionMode.performed += toggleActionModePerformed;
        updateAimDueToGameInput();
        updateAimingDueToCurrentWeapon();
        ZenbeNia.Events.instance.AddListener<NewItemWasEquippedEvent>(OnNewItemWasEquippedEvent);
        ZenbeNia.Events.instance.Call<ShowModePanelEvent>(new ShowModePanelEvent(ShowModePanelStateId.PointerMode, true));
    }

    public override void ExitState()
    {
        ZenbeNia.Events.instance.RemoveListener<NewItemWasEquippedEvent>(OnNewItemWasEquippedEvent);
        InputActions.PlayerControls.RotateActivated.performed -= OnRotateActivatedPerformed;
        InputActions.PlayerControls.ToggleActionMode.performed -= toggleActionModePerformed;
        base.ExitState();
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();
        if (shouldUseActionMode())
        {
            // Changes state directly through the state machine rather than raising a
            // ChangeCameraModeEvent as the input handlers do.
            Fsm.ChangeState(CameraModeId.Action);
        }
        else
        {
            // When shouldMoveCameraWhileAiming is false, the wanted screen position is forced back
            // to zero every frame.
            if (shouldMoveCameraWhileAiming)
            {
                updateScreenPosDueToState();
            } 
            else
            {
                this.CameraManager.setWantedCameraScreenPos(UnityEngine.Vector2.zero);
            }
        }
    }

    private void updateScreenPosDueToState()
    {
        // The order sets priority: auto-aim beats the input type, then mouse/keyboard, then
        // controller. Any other input type only hides the marker.
        if (this.CameraManager.isAutoAiming())
        {
            this.CameraManager.updateWantedCameraScreenPosDuringAutoAim();
            this.CameraManager.showAutoAimMarker(true);
            this.CameraManager.updateAutoAimMarkerPosition();
            return;
        }

        if (GameSettings.instance.InputType == InputType.MouseKeyboard)
        {
            this.CameraManager.updateWantedCameraScreenPosFromMousePos();
            this.CameraManager.showAutoAimMarker(false);
            return;
        }

        if (GameSettings.instance.InputType == InputType.Controller)
        {
            this.CameraManager.updateWantedCameraScreenPosFromControllerStick();
            this.CameraManager.showAutoAimMarker(false);
            return;
        }

        this.CameraManager.showAutoAimMarker(false);
    }


    private void toggleActionModePerformed(InputAction.CallbackContext context) {
        // Acts only in Advanced input mode and does nothing otherwise; it stores Action as the
        // chosen mode before requesting the change.
        if (GameSettings.instance.CurrentInputMode == InputMode.Advanced) {
            GameSettings.instance.ChosenCameraModeId = CameraModeId.Action;
            ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.Action));
            
        }
    }



    private void updateAimDueToGameInput()
    {
        // Mouse/keyboard disables the rotation controller and a controller enables it, and both
        // refresh the cursor; any other input type changes nothing.
        if (GameSettings.instance.InputType==InputType.MouseKeyboard)
        {
            this.CameraManager.enableCameraRotationInputController(false);
            ZenbeNia.Events.instance.Call(new UpdateCursorEvent());
        } else
        {
            if (GameSettings.instance.InputType==InputType.Controller)
            {
                this.CameraManager.enableCameraRotationInputController(true);
                ZenbeNia.Events.instance.Call(new UpdateCursorEvent());
            } 
        }
    }

    private void OnInputModeChangedEvent(InputModeChangedEvent e)
    {
        // The listener stays registered while other states are active, so this check limits the
        // reaction to when Normal is current.
        if (thisIsCurrentState())
        {
            updateAimDueToGameInput();
        }
    }

    private void OnRotateActivatedPerformed(InputAction.CallbackContext context)
    {
        ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.RotateWithMouse));
    }

    protected void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<InputModeChangedEvent>(OnInputModeChangedEvent);
    }

    protected void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<InputModeChangedEvent>(OnInputModeChangedEvent);
    }

    public override CameraModeId GetMyState()
    {
        return CameraModeId.Normal;
    }

    private void OnNewItemWasEquippedEvent(NewItemWasEquippedEvent e)
    {
        updateAimingDueToCurrentWeapon();
    }
}
