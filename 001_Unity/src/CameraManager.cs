/*
 * Owns the scene's Cinemachine camera objects and the camera-mode state machine, and turns game
 * events and input actions into camera changes. Awake registers every child CameraObject,
 * activates the initial one and records two orbit presets from it. Start then builds the state
 * machine, so states find cameras already set up. Each frame, Update smooths the Normal camera's
 * composer screen position toward wantedCameraScreenPosition and advances any pending 45-degree
 * button rotation. States set that target through the updateWanted methods. Zoom, scroll and area
 * events tween the centre orbit between the presets. Event and input subscriptions are added in
 * OnEnable and removed in OnDisable.
 */
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using System;
using System.Collections.Generic;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Rendering.Universal;
using static UnityEngine.EventSystems.EventTrigger;

public class CameraManager : MMSingletonOwn<CameraManager>
{
    public CameraId initialCamera = CameraId.Normal;

    public RectTransform autoAimMarker;
    public Camera uiCamera;
    public RectTransform uiCameraCanvas;
    public MMF_Player zoomInFeedback;
    public MMF_Player zoomOutFeedback;

    /// <summary>
    /// The input axis controller is enabled only while both this flag and isRotateEnabled are true.
    /// </summary>
    private bool isCameraRotationInputControllerBeEnabled = false;
    private bool isRotateActivatedByMouseInput = false;
    private bool isRotateEnabled = true;

    /// <summary>
    /// Keyed by each child's cameraId; Dictionary.Add throws on a duplicate id, so ids must be
    /// unique among the children.
    /// </summary>
    private Dictionary<CameraId, CameraObject> cameraObjects = new Dictionary<CameraId, CameraObject>();
    private CameraId currentCamera = CameraId.Normal;

    /// <summary>
    /// updateCameraPositionDueToState does nothing when asked for the area already stored here.
    /// </summary>
    private CameraAreaId currentCameraAreaId;
    /// <summary>
    /// The mode to return to when the inventory closes with a reset request.
    /// </summary>
    private CameraModeId modeBeforeInventory;
    private CameraObject mouseOrbitCamera;
    private CameraModeFSM fsm;
    private Camera mainCamera;
    private Vector2 wantedCameraScreenPosition = Vector2.zero;
    /// <summary>
    /// Signed target in degrees (+45 or -45); amountRotated holds the unsigned progress toward it,
    /// and both return to zero when the rotation finishes.
    /// </summary>
    private float totalAmountToRotate;
    private float amountRotated;
    private Character autoAimEnemy;
    /// <summary>
    /// Degrees added per frame; it eases toward the maximum, and rotationByButtonAcceleration times
    /// deltaTime is the lerp factor.
    /// </summary>
    private float currentRotateByButtonSpeed = 0f;
    private float rotationByButtonMaxSpeed = 15f;
    private float rotationByButtonAcceleration = 2f;
    private float aimMoveSpeed = 5f;
    /// <summary>
    /// Smooth time and maximum speed for the SmoothDamp of the composer screen position;
    /// aimVelocity carries the damping state between frames.
    /// </summary>
    private float aimSmoothTime = 0.3f;
    private Vector3 aimVelocity = Vector3.zero;

    /// <summary>
    /// Height and radius presets per area, filled in Awake from the starting camera's orbits.
    /// </summary>
    private Dictionary<CameraAreaId, CameraPositionData> cameraPositionDatas = new Dictionary<CameraAreaId, CameraPositionData>();

    public CameraModeId CameraModeId
    {
        get
        {
            // Returns None before Start creates the state machine or before it has a current
            // state.
            if (fsm == null || fsm.getCurrentStateObject() == null)
            {
                return CameraModeId.None;
            }
            return fsm.CurrentStateObject.GetMyState();
        }
    }

    public bool IsRotateActivatedByMouseInput
    {
        get
        {
            return isRotateActivatedByMouseInput;
        }
    }

    public Camera MainCamera
    {
        get
        {
            return mainCamera;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        // Reading the property finds the aim object even when inactive; it starts hidden.
        ActionModeAimObject.gameObject.SetActive(false);

        mainCamera = Camera.main;
        foreach (CameraObject cameraObject in GetComponentsInChildren<CameraObject>(true))
        {
            cameraObjects.Add(cameraObject.cameraId, cameraObject);
            cameraObject.gameObject.SetActive(true);
        }
        switchToCamera(initialCamera);
        // Runs after switchToCamera because the presets are read from the current camera: explore
        // copies the centre orbit, action copies the top orbit.
        setCameraPositionDatas();
        updateCameraPositionDueToState(currentCameraAreaId);
        // Screen-position smoothing and button rotation always act on the Normal camera, whichever
        // camera is active.
        mouseOrbitCamera = getCameraObjectById(CameraId.Normal);
    }
    private void Start()
    {
        setupAndInitStateMachine();
    }
    private void setCameraPositionDatas()
    {
        cameraPositionDatas.Add(CameraAreaId.ExploreArea, new CameraPositionData(getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Height, getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Radius));
        cameraPositionDatas.Add(CameraAreaId.ActionArea, new CameraPositionData(getCurrentCamera().CinemachineOrbitalFollow.Orbits.Top.Height, getCurrentCamera().CinemachineOrbitalFollow.Orbits.Top.Radius));
    }

    private void setupAndInitStateMachine()
    {
        // Added at runtime on this object; AbstractCameraState finds this manager through the
        // state machine's game object.
        fsm = gameObject.AddComponent<CameraModeFSM>();
        fsm.addAllChildStateObjects();
        fsm.initState(CameraModeId.Normal);
        fsm.setRunning(true);
    }

    public void switchToCamera(CameraId cameraId)
    {
        // An unknown id is ignored and the current camera stays active.
        if (cameraObjects.ContainsKey(cameraId))
        {
            foreach (CameraObject cameraObject in cameraObjects.Values)
            {
                cameraObject.gameObject.SetActive(false);
            }
            cameraObjects[cameraId].gameObject.SetActive(true);

            currentCamera = cameraId;
        }
    }

    public CameraObject getCameraObjectById(CameraId cameraId)
    {
        if (cameraObjects.ContainsKey(cameraId))
        {
            return cameraObjects[cameraId];
        }
        return null;
    }

    public CameraObject getCurrentCamera()
    {
        return getCameraObjectById(currentCamera);
    }

    public Vector3 getWorldPosOfMouse()
    {
        // Casts up to 100 units from the main camera through the mouse and hits only the "Ground"
        // layer; a miss returns Vector3.zero.
        Ray ray = UnityEngine.Camera.main.ScreenPointToRay(InputManager.Instance.MousePosition);
        float rayLength = 100f;
        int layerIndex = LayerMask.GetMask("Ground");
        if (Physics.Raycast(ray, out RaycastHit hit, rayLength, layerIndex))
        {
            return hit.point;
        }
        return Vector3.zero;
    }

    private void OnChangeCameraModeEvent(ChangeCameraModeEvent e)
    {
        fsm.ChangeState(e.ModeId);
    }

    private void OnItemUnequippedEvent(ItemUnequippedEvent e)
    {

        Debug.Log("Camera notified about unequip");
        GameCommon.Instance.PlayerCharacter.CameraTarget.transform.localPosition = Vector3.zero;
    }

    private void OnEnterCameraAreaEvent(EnterCameraAreaEvent e)
    {
        updateCameraPositionDueToState(e.CameraAreaId);
    }

    private void updateCameraPositionDueToState(CameraAreaId wantedCameraAreaId)
    {
        // Same area: no feedback and no tween.
        if (currentCameraAreaId == wantedCameraAreaId)
        {
            return;
        }
        // The feedback depends on the area being left: leaving the action area plays the zoom-in
        // feedback, and leaving the explore area plays the zoom-out feedback.
        if (currentCameraAreaId == CameraAreaId.ActionArea)
        {
            zoomInFeedback?.PlayFeedbacks();
        }
        else if (currentCameraAreaId == CameraAreaId.ExploreArea)
        {
            zoomOutFeedback?.PlayFeedbacks();
        }

        currentCameraAreaId = wantedCameraAreaId;
        float moveTime = 0.3f;

        // Cancels tweens still running on this object, so a new zoom request replaces a
        // half-finished one instead of competing with it.
        LeanTween.cancel(base.gameObject);
        // Two parallel 0.3 s easeOutQuad tweens move the centre orbit's height and radius from
        // their present values to the preset, so the action area makes the centre orbit match the
        // top orbit recorded in Awake.
        LeanTween.value(base.gameObject, getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Height, cameraPositionDatas[currentCameraAreaId].height, moveTime).setOnUpdate(
        (float val) =>
        {
            // The current camera is looked up on every tween step, so a camera switch during the
            // tween moves the new camera.
            getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Height = val;
        }
        ).setEase(LeanTweenType.easeOutQuad);

        LeanTween.value(base.gameObject, getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Radius, cameraPositionDatas[currentCameraAreaId].radius, moveTime).setOnUpdate(
        (float val) =>
        {
            getCurrentCamera().CinemachineOrbitalFollow.Orbits.Center.Radius = val;
        }
        ).setEase(LeanTweenType.easeOutQuad);
    }

    public void enableCameraRotationInputController(bool shouldBeEnabled)
    {
        isCameraRotationInputControllerBeEnabled = shouldBeEnabled;
        updateCameraRotationInputController();
    }

    public void enableRotation(bool shouldBeEnabled)
    {
        isRotateEnabled = shouldBeEnabled;
        updateCameraRotationInputController();
    }

    private void updateCameraRotationInputController()
    {
        // Both flags must hold; the inventory state clears isRotateEnabled, so the controller
        // stays off even while action mode has asked for it.
        bool shouldBeEnabled = isCameraRotationInputControllerBeEnabled && isRotateEnabled;
        getCurrentCamera().InputAxisController.enabled = shouldBeEnabled;
    }

    private void OnRotateCounterClockwiseAction(InputAction.CallbackContext context)
    {
        if (!isRotateEnabled)
        {
            return;
        }
        // Only the target changes; amountRotated keeps its progress, so a press during a rotation
        // continues from the progress already made.
        totalAmountToRotate = -45f;
    }
    private void OnRotateClockwiseAction(InputAction.CallbackContext context)
    {
        if (!isRotateEnabled)
        {
            return;
        }
        totalAmountToRotate = 45f;
    }
    // HotSpot
    private void OnOpenHotSpotInventoryEvent(OpenHotSpotInventoryEvent e)
    {
        // Remembered so OnInventoryClosedEvent can return to it.
        modeBeforeInventory = fsm.CurrentStateObject.GetMyState();
        fsm.ChangeState(CameraModeId.Inventory);
    }
    //Inventory
    private void OnOpenInventoryEvent(OpenInventoryEvent e)
    {
        modeBeforeInventory = fsm.CurrentStateObject.GetMyState();
        fsm.ChangeState(CameraModeId.Inventory);
    }
    private void OnInventoryClosedEvent(InventoryClosedEvent e)
    {
        if (e.ShouldResetCameraMode)
        {
            // Without a reset request the camera stays in Inventory mode.
            fsm.ChangeState(modeBeforeInventory);
        }
    }

    // Update

    private void Update()
    {
        updateScreenPosition();
        handleRotateByButton();
    }

    private void updateScreenPosition()
    {
        // Always targets the Normal camera's composer, easing toward the wanted position with a
        // maximum speed of 5 and a smooth time of 0.3 s.
        mouseOrbitCamera.RotationComposer.Composition.ScreenPosition = Vector3.SmoothDamp(mouseOrbitCamera.RotationComposer.Composition.ScreenPosition, wantedCameraScreenPosition, ref aimVelocity, aimSmoothTime, aimMoveSpeed);
    }
    private void handleRotateByButton()
    {
        // Example for a 45-degree press: while more than 22.5 degrees remain, the speed lerps
        // toward 15; after that it lerps toward 0. Each frame the speed is added to the axis in
        // the target's direction.
        float leftToRotate = Mathf.Abs(totalAmountToRotate) - amountRotated;
        if (leftToRotate > 0f)
        {
            if (leftToRotate > Mathf.Abs(totalAmountToRotate) / 2f)
            {
                currentRotateByButtonSpeed = Mathf.Lerp(currentRotateByButtonSpeed, rotationByButtonMaxSpeed, rotationByButtonAcceleration * Time.deltaTime);
            }
            else
            {
                currentRotateByButtonSpeed = Mathf.Lerp(currentRotateByButtonSpeed, 0f, rotationByButtonAcceleration * Time.deltaTime);
            }
            mouseOrbitCamera.CinemachineOrbitalFollow.HorizontalAxis.Value += Mathf.Sign(totalAmountToRotate) * currentRotateByButtonSpeed;
            amountRotated += currentRotateByButtonSpeed;
        }
        else
        {
            // When nothing is left (or nothing was requested), both counters are cleared, ready
            // for the next press.
            totalAmountToRotate = 0f;
            amountRotated = 0f;
        }
    }

    internal void setWantedCameraScreenPos(Vector2 wantedCameraScreenPos)
    {
        wantedCameraScreenPosition = wantedCameraScreenPos;
    }

    // Use in Update
    public void updateWantedCameraScreenPosFromMousePos()
    {
        // The mouse offset from screen centre is scaled against the screen height. On a
        // 1080-pixel-high screen, a mouse 540 px right of centre gives magnitude 0.5 and a wanted
        // position of (-0.25, 0).
        float maxMouseDistance = Screen.height;
        Vector2 mouseDistanceFromCenter = InputManager.Instance.MousePosition - new Vector2(Screen.width / 2, Screen.height / 2);
        updateCameraScreenPos(maxMouseDistance, mouseDistanceFromCenter);
    }

    // Use in Update
    internal void updateWantedCameraScreenPosFromControllerStick()
    {
        float maxControllerDistance = 1f;
        // Stick input is already at most length 1, so 1 is the full range.
        updateCameraScreenPos(maxControllerDistance, InputSystemManagerOwn.instance.SecondaryMovementInput);
    }

    // Use in Update
    internal void updateWantedCameraScreenPosDuringAutoAim()
    {
        float maxDistance = 1f;
        // autoAimEnemy must be set, so callers check isAutoAiming first. The normalized screen
        // direction from player to enemy always gives the full 0.5 offset, or zero if both land on
        // the same pixel.
        Vector3 enemyPos = UnityEngine.Camera.main.WorldToScreenPoint(autoAimEnemy.transform.position);
        Vector3 playerPos = UnityEngine.Camera.main.WorldToScreenPoint(MainStateHandler.instance.PlayerCharacter.transform.position);
        Vector3 diff = (enemyPos - playerPos).normalized;
        updateCameraScreenPos(maxDistance, new Vector2(diff.x, diff.y));
    }

    // Use in Update
    internal void updateAutoAimMarkerPosition()
    {
        Vector3 enemyPos = UnityEngine.Camera.main.WorldToScreenPoint(autoAimEnemy.transform.position);
        Vector2 localPos;
        // Converts the enemy's screen point into the UI canvas's local space through the UI
        // camera, then places and shows the marker.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(uiCameraCanvas, enemyPos, uiCamera, out localPos);
        autoAimMarker.localPosition = localPos;
        autoAimMarker.gameObject.SetActive(true);
    }

    public Vector2 getUILocalPosFromWorldObject(Vector3 worldPos)
    {
        Vector3 enemyPos = UnityEngine.Camera.main.WorldToScreenPoint(worldPos);
        Vector2 localPos;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(uiCameraCanvas, enemyPos, uiCamera, out localPos);
        return localPos;
    }

    public void showAutoAimMarker(bool shouldShow) {
        autoAimMarker.gameObject.SetActive(shouldShow);
    }

    internal bool isAutoAiming()
    {
        return (autoAimEnemy != null);
    }

    private Vector2 updateCameraScreenPos(float maxValueToHandle, Vector2 directionToHandle)
    {
        // Input longer than the maximum is clamped to it.
        if (directionToHandle.sqrMagnitude > maxValueToHandle * maxValueToHandle)
        {
            directionToHandle = directionToHandle.normalized * maxValueToHandle;
        }

        // The wanted offset is the clamped fraction times 0.5, so its length never exceeds 0.5.
        // Only x is negated; y keeps the input's sign.
        float normalizedMagnitude = directionToHandle.magnitude / maxValueToHandle;
        wantedCameraScreenPosition = normalizedMagnitude * 0.5f * directionToHandle.normalized;
        wantedCameraScreenPosition.x = -wantedCameraScreenPosition.x;
        return directionToHandle;
    }

    private void OnInputModeChangedEvent(InputModeChangedEvent e)
    {
        //If settings has been changed from menu and this is the current mode, current should be updated

        if (e.NewInputMode == InputType.MouseKeyboard)
        {
            // Applies the player's preferred mode for the new device type; other input types leave
            // CurrentInputMode unchanged.
            GameSettings.instance.CurrentInputMode = GameSettings.instance.WantedInputModeForMouseKeyboard;
        }
        else if (e.NewInputMode == InputType.Controller)
        {
            GameSettings.instance.CurrentInputMode = GameSettings.instance.WantedInputModeForController;
        }
    }

    private void OnSetAutoAimEvent(SetAutoAimEvent e)
    {
        // A null enemy turns auto-aim off, so isAutoAiming returns false.
        autoAimEnemy = e.AutoAimEnemy;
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
    private void OnZoom(InputAction.CallbackContext context)
    {
        // Toggles between the areas: explore goes to action, and any other area goes to explore.
        CameraAreaId wantedCameraAreaId = currentCameraAreaId == CameraAreaId.ExploreArea ? CameraAreaId.ActionArea : CameraAreaId.ExploreArea;
        updateCameraPositionDueToState(wantedCameraAreaId);
    }

    private void OnMouseScrollAction(InputAction.CallbackContext context)
    {
        var value = context.ReadValue<Vector2>();

        // Scrolling down (negative y) picks the action area; up or zero picks the explore area.
        CameraAreaId wantedCameraAreaId = (value.y < 0) ? CameraAreaId.ActionArea : CameraAreaId.ExploreArea;
        updateCameraPositionDueToState(wantedCameraAreaId);
    }

    private void OnCameraRotationAction(InputAction.CallbackContext context)
    {
        var value = context.ReadValue<Vector2>();
    }

    private void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<ChangeCameraModeEvent>(OnChangeCameraModeEvent);
        ZenbeNia.Events.instance.AddListener<ItemUnequippedEvent>(OnItemUnequippedEvent);
        ZenbeNia.Events.instance.AddListener<EnterCameraAreaEvent>(OnEnterCameraAreaEvent);
        ZenbeNia.Events.instance.AddListener<OpenInventoryEvent>(OnOpenInventoryEvent);
        ZenbeNia.Events.instance.AddListener<OpenHotSpotInventoryEvent>(OnOpenHotSpotInventoryEvent);
        ZenbeNia.Events.instance.AddListener<InventoryClosedEvent>(OnInventoryClosedEvent);
        ZenbeNia.Events.instance.AddListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        ZenbeNia.Events.instance.AddListener<SetAutoAimEvent>(OnSetAutoAimEvent);

        // InputActions is fetched from GameCommon on first use, so GameCommon must exist by the
        // time this object is enabled.
        InputActions.PlayerControls.RotateClockwiseButton.performed += OnRotateClockwiseAction;
        InputActions.PlayerControls.RotateCounterClockwiseButton.performed += OnRotateCounterClockwiseAction;
        InputActions.PlayerControls.Zoom.performed += OnZoom;
        InputActions.PlayerControls.ScrollWheelAction.performed += OnMouseScrollAction;
        InputActions.PlayerControls.CameraRotationOwn.performed += OnCameraRotationAction;
    }

    private void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<ChangeCameraModeEvent>(OnChangeCameraModeEvent);
        ZenbeNia.Events.instance.RemoveListener<ItemUnequippedEvent>(OnItemUnequippedEvent);
        ZenbeNia.Events.instance.RemoveListener<EnterCameraAreaEvent>(OnEnterCameraAreaEvent);
        ZenbeNia.Events.instance.RemoveListener<OpenInventoryEvent>(OnOpenInventoryEvent);
        ZenbeNia.Events.instance.RemoveListener<OpenHotSpotInventoryEvent>(OnOpenHotSpotInventoryEvent);
        ZenbeNia.Events.instance.RemoveListener<InventoryClosedEvent>(OnInventoryClosedEvent);
        ZenbeNia.Events.instance.RemoveListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        ZenbeNia.Events.instance.RemoveListener<SetAutoAimEvent>(OnSetAutoAimEvent);

        InputActions.PlayerControls.RotateClockwiseButton.performed -= OnRotateClockwiseAction;
        InputActions.PlayerControls.RotateCounterClockwiseButton.performed -= OnRotateCounterClockwiseAction;
        InputActions.PlayerControls.Zoom.performed -= OnZoom;
        InputActions.PlayerControls.ScrollWheelAction.performed -= OnMouseScrollAction;
        InputActions.PlayerControls.CameraRotationOwn.performed -= OnCameraRotationAction;
    }
    internal HotSpotSearchMode getCurrentHotSpotSearchMode()
    {
        switch (GameSettings.instance.InputType)
        {
            case InputType.MouseKeyboard:
                // With mouse and keyboard, Action or RotateWithMouse mode searches along the
                // camera direction. Otherwise an armed player searches along the player direction,
                // and an unarmed one uses the default. A controller always uses the camera
                // direction.
                if (CameraModeId == CameraModeId.Action || CameraModeId == CameraModeId.RotateWithMouse)
                {
                    return HotSpotSearchMode.CameraDirection;
                }
                if (GameCommon.Instance.PlayerCharacter.getCurrentWeapon() != null)
                {
                    return HotSpotSearchMode.PlayerDirection;
                }
                return HotSpotSearchMode.Default;
            case InputType.Controller:
                return HotSpotSearchMode.CameraDirection;
            default:
                return HotSpotSearchMode.Default;
        }
    }
    private ActionModeAimObject actionModeAimObject;
    private bool actionModeAimObjectShown = false;
    public ActionModeAimObject ActionModeAimObject
    {
        get
        {
            if (actionModeAimObject == null)
            {
                // Includes inactive children; the result is cached after the first successful
                // find.
                actionModeAimObject = GetComponentInChildren<ActionModeAimObject>(true);
            }
            return actionModeAimObject;
        }
    }
    internal void updateActionAimMarkerDueToScreenPos()
    {
        // The reticle shows only when the player wants a weapon reticle and the wanted vertical
        // offset is non-zero, such as the action state's 0.35 while its auto-aim button is held.
        bool shouldShowActionModeObject = (GameCommon.Instance.PlayerCharacter.shouldShowWeaponReticle() && wantedCameraScreenPosition.y != 0f);
        // actionModeAimObjectShown remembers the last decision, so showObject and hideObject run
        // only on a change.
        if (!actionModeAimObjectShown & shouldShowActionModeObject)
        {
            this.ActionModeAimObject.showObject();
            actionModeAimObjectShown = true;
        }
        else if (actionModeAimObjectShown & !shouldShowActionModeObject)
        {
            this.ActionModeAimObject.hideObject();
            actionModeAimObjectShown = false;
        }
    }

}
