/*
 * Camera-mode states run by a state machine keyed by CameraModeId. On entry each state waits until
 * the end of the frame and then raises a cursor-update event. On every update it recomputes
 * whether the equipped weapon wants the camera to move while aiming. Subclasses get lazily cached
 * access to the player's weapon handler, the player input actions and the CameraManager that sits
 * on the state machine's game object. The static fields are shared by every camera state, so one
 * state can store a mouse position that another state later uses.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using System.Collections;
using UnityEngine;
using UnityEngine.InputSystem;
using static UnityEngine.EventSystems.EventTrigger;

public abstract class AbstractCameraState : AbstractStateGameObject<CameraModeId>
{
    private CameraManager cameraManager;

    /// <summary>
    /// Static, so the value survives state changes; CameraStateAction writes it on entry and
    /// warpMouseToSavedPos reads it.
    /// </summary>
    protected static Vector2 savedMousePos = Vector2.zero;
    protected static Vector3 savedRealWorldPosOfMouseBeforeRotate;

    public override void EnterState()
    {
        base.EnterState();

        // The cursor event is raised only after the current frame has finished, not inside
        // EnterState itself.
        StartCoroutine(waitToUpdateCursor());
    }

    public override void UpdateDuringState()
    {
        updateAimingDueToCurrentWeapon();
    }

    private IEnumerator waitToUpdateCursor()
    {
        yield return new WaitForEndOfFrame();
        ZenbeNia.Events.instance.Call(new UpdateCursorEvent());
    }
    private MoreMountains.TopDownEngine.CharacterHandleWeapon playerWeaponHandler;
    protected CharacterHandleWeapon PlayerWeaponHandler
    {
        get
        {
            // Resolved once from the player character and then cached, so MainStateHandler must
            // already have a player character on first access.
            if (playerWeaponHandler == null)
            {
                playerWeaponHandler = MainStateHandler.instance.PlayerCharacter.GetComponent<CharacterHandleWeapon>();
            }
            return playerWeaponHandler;
        }
    }
    private PlayerInputActions inputActions;

    public PlayerInputActions InputActions
    {
        get
        {
            if (inputActions == null)
            {
                inputActions = GameCommon.Instance.PlayerInputActions;
            }
            return inputActions;
        }
    }
    protected void warpMouseToSavedPos()
    {
        Mouse.current.WarpCursorPosition(savedMousePos);
    }

    protected bool thisIsCurrentState()
    {
        // True only while the state machine's active state reports the same mode id as this state.
        return Fsm.getCurrentStateObject().GetMyState() == GetMyState();
    }

    protected Weapon currentWeapon;
    protected bool shouldMoveCameraWhileAiming;
    protected void updateAimingDueToCurrentWeapon()
    {
        // Kept in a field so subclasses can read it; UpdateDuringState refreshes it every frame,
        // and CameraStateAction also refreshes it when a new item is equipped.
        shouldMoveCameraWhileAiming = isCurrentWeaponSetToMoveCamera();
    }
    private bool isCurrentWeaponSetToMoveCamera()
    {
        if (PlayerWeaponHandler.CurrentWeapon != null)
        {
            WeaponAimSettings weaponAimSettings = PlayerWeaponHandler.CurrentWeapon.GetComponent<WeaponAimSettings>();
            // A weapon without WeaponAimSettings counts as moving the camera, while having no
            // weapon counts as not moving it.
            return (weaponAimSettings == null || weaponAimSettings.ShouldMoveCameraWhileAiming);
        }
        else
        {
            return false;
        }
    }
    protected bool shouldUseActionMode()
    {
        // Simple input mode, or a camera mode of Action chosen by the player, forces action mode
        // whatever weapon is held.
        if (GameSettings.instance.CurrentInputMode == InputMode.Simple || GameSettings.instance.ChosenCameraModeId == CameraModeId.Action)
        {
            return true;
        }
        else
        {
            if (PlayerWeaponHandler.CurrentWeapon != null)
            {
                WeaponAimSettings weaponAimSettings = PlayerWeaponHandler.CurrentWeapon.GetComponent<WeaponAimSettings>();
                if (weaponAimSettings != null)
                {
                    WeaponAimMode overriddenMode = weaponAimSettings.OverriddenAimMode;
                    // Otherwise action mode applies only when the held weapon overrides its aim
                    // mode to one of the two action-mode values; no weapon or no settings gives
                    // false.
                    return overriddenMode == WeaponAimMode.ActionModeDefaultScreenPos || overriddenMode == WeaponAimMode.ActionModeMiddleScreen;
                }
            }
            return false;
        }
    }

    protected CameraManager CameraManager
    {
        get
        {
            if (cameraManager == null)
            {
                // The manager adds CameraModeFSM to its own game object, so this finds that same
                // CameraManager.
                cameraManager = Fsm.getGameObject().transform.GetComponent<CameraManager>();
            }
            return cameraManager;
        }
    }
}
