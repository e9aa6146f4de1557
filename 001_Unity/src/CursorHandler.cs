/*
 * Keeps the system cursor in step with input type, menu state and camera mode. Awake indexes the
 * child CursorObjects by id. Every listened event leads to OnUpdateCursorEvent, which checks in
 * this order: an override, non-mouse input, inventory-like states, hide-and-lock camera modes, the
 * weapon reticle, and finally the default in-game cursor. Each branch after the override also
 * sends a WeaponAimUpdateEvent with two flags. The override from SetSpecificCursorEvent wins until
 * a later one sets it back to CursorId.None.
 */
using System.Collections.Generic;
using MoreMountains.TopDownEngine;
using UnityEngine;
using ZenbeNia;

public class CursorHandler : MonoBehaviour
{
    /// <summary>
    /// Filled in Awake. Dictionary.Add throws if two children share a cursorId.
    /// </summary>
    private Dictionary<CursorId, CursorObject> cursorObjects = new Dictionary<CursorId, CursorObject>();
    /// <summary>
    /// None means automatic choice. Any other value short-circuits every rule in
    /// OnUpdateCursorEvent.
    /// </summary>
    private CursorId overriddenCursor = CursorId.None;
    private void Awake()
    {
        foreach (CursorObject cursorObject in GetComponentsInChildren<CursorObject>())
        {
            cursorObjects.Add(cursorObject.cursorId, cursorObject);
        }
    }
    private void Start()
    {
        setCursor(CursorId.MouseKeyboard_InGame);
    }
    private void setCursor(CursorId wantedCursorId)
    {
        // The two hidden ids only set visibility and lock, and never touch the texture table.
        if (wantedCursorId ==  CursorId.NoneAndLocked)
        {
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;

            return;
        }
        if (wantedCursorId == CursorId.NoneAndNotLocked)
        {
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.None;
            return;
        }
        // Visible cursors are always unlocked. If no child has the id, the previous texture stays
        // but the cursor is still shown.
        Cursor.lockState = CursorLockMode.None;
        if (cursorObjects.ContainsKey(wantedCursorId))
        {
            CursorObject cursorObject = cursorObjects[wantedCursorId];
            // The hotspot is at the texture center by integer division, so a 32x32 texture gives
            // (16,16).
            Cursor.SetCursor(cursorObject.texture2D, new Vector2(cursorObject.texture2D.width / 2, cursorObject.texture2D.height / 2), CursorMode.ForceSoftware);          
        }
        Cursor.visible = true; //always visible on these cursors

    }


    /// <summary>
    /// A change of input mode reruns the same evaluation; the event payload is not used.
    /// </summary>
    private void OnInputModeChangedEvent(InputModeChangedEvent e)
    {
        OnUpdateCursorEvent(null);
    }

    private void OnUpdateCursorEvent(UpdateCursorEvent e)
    {
        // The override path returns before any WeaponAimUpdateEvent is sent.
        if (overriddenCursor != CursorId.None)
        {
            setCursor(overriddenCursor);
            return;
        }


        bool shouldShowWeaponReticle = GameCommon.Instance.PlayerCharacter.shouldShowWeaponReticle();
        // Any non-mouse input hides and locks the cursor, whatever menu or camera mode is active.
        if (GameSettings.instance.InputType != InputType.MouseKeyboard)
        {
            setCursor(CursorId.NoneAndLocked);
            Events.instance.Call(new WeaponAimUpdateEvent(false, false));

            return;
        }
        // Checked before camera mode, so inventory-like states show a pointer even in Action mode.
        if (shouldShowInventoryCursor())
        {
            //main inventory is opened
            setCursor(CursorId.MouseKeyboard_Inventory);
            Events.instance.Call(new WeaponAimUpdateEvent(false, false));

            return;
        }
        if (shouldHideAndLockCursor(shouldShowWeaponReticle))
        {
            //used for all gameplay
            setCursor(CursorId.NoneAndLocked);
            Events.instance.Call(new WeaponAimUpdateEvent(false, false));

            return;
        }
        // Reached when the reticle is wanted and the camera mode is not one of the hide-and-lock
        // modes. The cursor is hidden but free, and the first flag is false only in
        // RotateWithMouse.
        if (shouldShowWeaponReticle)
        {
            setCursor(CursorId.NoneAndNotLocked);
            if (CameraManager.Instance.CameraModeId == CameraModeId.RotateWithMouse)
            {
                Events.instance.Call(new WeaponAimUpdateEvent(false, true));

                //event is caught in 2d character aim to update mouse controlled movement angle
            }
            else
            {
                Events.instance.Call(new WeaponAimUpdateEvent(true, true));
            }
            return;
        }

        setCursor(CursorId.MouseKeyboard_InGame);
        Events.instance.Call(new WeaponAimUpdateEvent(false, false));
        return;
    }
    private bool shouldShowActionModeObject()
    {
        // True only in Action camera mode with a weapon equipped.
        return CameraManager.Instance.CameraModeId == CameraModeId.Action &&
            GameCommon.Instance.PlayerCharacter.getCurrentWeapon() != null;
    }

    private bool shouldHideAndLockCursor(bool shouldShowWeaponReticle)
    {
        CameraModeId cameraModeId = CameraManager.Instance.CameraModeId;

        // RotateWithMouse locks the cursor only while no reticle is shown; the other three modes
        // lock it always.
        return cameraModeId == CameraModeId.Action
        || (cameraModeId == CameraModeId.RotateWithMouse && !shouldShowWeaponReticle) //in game
        || cameraModeId == CameraModeId.StartsToMoveObject
        || cameraModeId == CameraModeId.MovingObject;
    }

    private bool shouldShowInventoryCursor()
    {
        // Without a current state object there is no menu, so the inventory cursor never applies.
        if(MainStateHandler.instance.getCurrentStateObject() == null)
        {
            return false;
        }
        MainStateId currentStateId = MainStateHandler.instance.CurrentState;

        return currentStateId == MainStateId.LootMenu
        || currentStateId == MainStateId.Inventory
        || currentStateId == MainStateId.HotSpotInventory
        || currentStateId == MainStateId.InventoryInfo
        || currentStateId == MainStateId.InventoryOpened
        || currentStateId == MainStateId.InventoryItemMoving
        || currentStateId == MainStateId.MultipleAction;


    }

    private void OnSetSpecificCursorEvent(SetSpecificCursorEvent e)
    {
        // Kept until the next SetSpecificCursorEvent. Sending CursorId.None hands control back to
        // the automatic rules.
        overriddenCursor = e.CursorId;
        OnUpdateCursorEvent(null);
    }

    void OnEnable()
    {
        // Each subscription is paired with a removal in OnDisable, so a disabled handler receives
        // none of these events.
        Events.instance.AddListener<UpdateCursorEvent>(OnUpdateCursorEvent);
        ZenbeNia.Events.instance.AddListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        Events.instance.AddListener<SetSpecificCursorEvent>(OnSetSpecificCursorEvent);
    }
    void OnDisable()
    {
        Events.instance.RemoveListener<UpdateCursorEvent>(OnUpdateCursorEvent);
        ZenbeNia.Events.instance.RemoveListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        Events.instance.RemoveListener<SetSpecificCursorEvent>(OnSetSpecificCursorEvent);
    }
}
