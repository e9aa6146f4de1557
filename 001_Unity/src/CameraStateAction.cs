/*
 * Camera state for action mode. On entry it saves the mouse position, requests the action-area
 * zoom, enables the rotation input controller, subscribes to weapon equips and the action-mode
 * toggle, and shows the action-mode panel. Exit removes those subscriptions, turns the controller
 * off and deactivates the aim object. Each update shows either the auto-aim marker or the reticle
 * driven by screen position. It returns to Normal when action mode no longer applies and sets the
 * wanted composer screen position.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using System;
using UnityEngine;
using UnityEngine.InputSystem;

public class CameraStateAction : AbstractCameraState
{
    public override void EnterState()
    {
        base.EnterState();
        // Stored in the shared static so a state can later warp the cursor back with
        // warpMouseToSavedPos.
        savedMousePos = Mouse.current.position.value;
        // Sent through the event bus; CameraManager handles it and tweens to the action-area orbit
        // preset.
        ZenbeNia.Events.instance.Call(new EnterCameraAreaEvent(CameraAreaId.ActionArea));
        CameraManager.enableCameraRotationInputController(true);
        ZenbeNia.Events.instance.AddListener<NewItemWasEquippedEvent>(OnNewItemWasEquippedEvent);
        InputActions.PlayerControls.ToggleActionMode.performed += toggleActionModePerformed;
        ZenbeNia.Events.instance.Call(new ShowModePanelEvent(ShowModePanelStateId.ActionMode, true));
    }
    public override void ExitState()
    {
        // Every handler added in EnterState is removed here, so re-entering does not subscribe
        // twice.
        InputActions.PlayerControls.ToggleActionMode.performed -= toggleActionModePerformed;

        ZenbeNia.Events.instance.RemoveListener<NewItemWasEquippedEvent>(OnNewItemWasEquippedEvent);
        CameraManager.enableCameraRotationInputController(false);
        // Deactivates the aim object's game object, so the reticle is gone in other modes.
        MMSingleton<CameraManager>.Instance.ActionModeAimObject.gameObject.SetActive(false);
        base.ExitState();
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();
        if (CameraManager.isAutoAiming())
        {
            CameraManager.showAutoAimMarker(true);
            CameraManager.updateAutoAimMarkerPosition();
            MMSingleton<CameraManager>.Instance.ActionModeAimObject.hideObject();
        }
        else
        {
            CameraManager.showAutoAimMarker(false);
            CameraManager.updateActionAimMarkerDueToScreenPos();
        }
        // Leaves when neither Simple input, a chosen Action mode nor a weapon override asks for
        // action mode; updateScreenPos still runs once more this frame.
        if (!shouldUseActionMode())
        {
            Fsm.ChangeState(CameraModeId.Normal);

        }
        updateScreenPos();
    }
    public override CameraModeId GetMyState()
    {
        return CameraModeId.Action;
    }

    private void OnNewItemWasEquippedEvent(NewItemWasEquippedEvent e)
    {
        updateAimingDueToCurrentWeapon();
    }

    private void toggleActionModePerformed(InputAction.CallbackContext context)
    {
        // Only in Advanced input mode while playing. The choice is stored so shouldUseActionMode
        // turns false, and the event also switches the mode directly.
        if (GameSettings.instance.CurrentInputMode == InputMode.Advanced && MainStateHandler.instance.CurrentState == MainStateId.Playing)
        {
            GameSettings.instance.ChosenCameraModeId = CameraModeId.Normal;
            ZenbeNia.Events.instance.Call(new ChangeCameraModeEvent(CameraModeId.Normal));
        }
    }
    /// <summary>
    /// While the auto-aim button is held, the composer target becomes this offset; otherwise the
    /// camera is centred.
    /// </summary>
    private Vector2 actionModeDefaultScreenPos = new Vector2(-0.015f, 0.35f);
    private void updateScreenPos()
    {
        if (InputActions.PlayerControls.AutoAimActionMode.IsPressed())
        {
            CameraManager.setWantedCameraScreenPos(actionModeDefaultScreenPos);
        }
        else
        {
            CameraManager.setWantedCameraScreenPos(Vector2.zero);
        }
    }

    private MoreMountains.TopDownEngine.Weapon currentFoundWeapon;
    private WeaponAimSettings currentWeaponAimSettings;

    private bool shouldUseMiddleScreenPos()
    {
        if (currentFoundWeapon != PlayerWeaponHandler.CurrentWeapon)
        {
            currentFoundWeapon = PlayerWeaponHandler.CurrentWeapon;
            if (currentFoundWeapon != null)
            {
                currentWeaponAimSettings = currentFoundWeapon.GetComponent<WeaponAimSettings>();
            }
            else {
                currentWeaponAimSettings = null;
            }
        }
        return (currentWeaponAimSettings == null || currentWeaponAimSettings.OverriddenAimMode == WeaponAimMode.ActionModeMiddleScreen);
    }
}
