/*
 * Drives a 3D weapon's aim from script. GetScriptAim picks the aim by priority: an auto-aim target
 * set through SetAutoAimEvent, then camera forward in the action and object-moving camera modes,
 * then the mouse, then the controller's movement input. Each path that sets an aim flattens its
 * vertical part. The reticle comes from projecting the live mouse position, or one frozen by
 * WeaponAimUpdateEvent, onto the player plane, and ProjectileOwn reads the final direction through
 * getOverriddenBulletDirection.
 */
using System;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.Rendering;

public class WeaponAim3DOwn : WeaponAim3D
{
    private MMUIFollowMouse mMUIFollowMouse;
    private TopDownController3D topDownController3D;
    private CharacterOrientation3D orientation3D;
    private Character autoAimEnemy;
    private bool shouldOverrideMousePosition;
    private Vector2 overriddenMousePosition;
    protected override void Initialization(){
        
        base.Initialization();
        // These are set after base.Initialization and override its values: the reticle doesn't
        // pull the camera target, aim comes from the GetScriptAim override, and the mouse pointer
        // isn't replaced.
        MoveCameraTargetTowardsReticle =  false;
        orientation3D = _weapon.Owner.GetComponent<CharacterOrientation3D>();
        AimControl = AimControls.Script;
        ReplaceMousePointer = false;
    }

    public TopDownController3D TopDownController3D {
        get{
            if(topDownController3D == null){
                topDownController3D = _weapon.Owner.GetComponent<TopDownController3D>();
            }
            return topDownController3D;
        }
    }
    private MMUIFollowMouse MUIFollowMouse {
        get{
            if(mMUIFollowMouse == null){
                mMUIFollowMouse = _reticle.gameObject.GetComponent<MMUIFollowMouse>();
            }
            return mMUIFollowMouse;
        }
    }

    private Vector2 getWantedMousePos(){
        // While aiming is frozen by WeaponAimUpdateEvent, the position captured at that moment is
        // used instead of the live mouse.
        if(shouldOverrideMousePosition){
            return overriddenMousePosition;
        }
        return MMSingleton<InputManager>.Instance.MousePosition;
    }

    protected override void ComputeReticlePosition(){
        _mousePosition = getWantedMousePos();
        Ray ray = _mainCamera.ScreenPointToRay(_mousePosition);
        Debug.DrawRay(ray.origin, ray.direction * 100f, Color.yellow);
        float _playerPlaneDistance;
        // If the ray misses the player plane, for example when it runs parallel to it, _direction
        // keeps its previous value and the reticle stays where it was.
        if (_playerPlane.Raycast(ray, out _playerPlaneDistance))
        {
            Vector3 _direction = ray.GetPoint(_playerPlaneDistance);
            this._direction = _direction;
        }
        _reticlePosition = _direction;
    }

    /// <summary>
    /// Recomputes the aim on demand. It calls the base Initialization directly, so the settings
    /// forced in this class's Initialization are not reapplied.
    /// </summary>
    public void updateCurrentAim(){
        base.Initialization();
        UpdatePlane();
        GetScriptAim();
    }


    


    public override void GetScriptAim()
    {

        if (_weapon.Owner == null)
        {
            return;
        }
        // An auto-aim target takes priority: the aim points straight from the weapon to the enemy,
        // and its height is removed afterwards.
        if(autoAimEnemy != null){
            _currentAim = (autoAimEnemy.transform.position - transform.position).normalized;
            _weaponAimCurrentAim = _currentAim;
            _direction = transform.position + _currentAim;
            resetAimHeight();
            return;
        }
        if(CameraManager.Instance.CameraModeId == CameraModeId.Action
            ||CameraManager.Instance.CameraModeId == CameraModeId.StartsToMoveObject
            ||CameraManager.Instance.CameraModeId == CameraModeId.MovingObject){
            rotatePlayerUpwards();
            resetAimHeight();
            return;
            
        }
        if (GameSettings.instance.InputType == InputType.MouseKeyboard
            ){
                GetMouseAim();
                resetAimHeight();
                return;
        }
        if(GameSettings.instance.InputType == InputType.Controller){
                if (_weapon.Owner.LinkedInputManager == null){
                    return;
                }
                GetPrimaryMovementAim();
                // With no stick input the movement aim is zero, so the aim falls back to the
                // model's facing direction.
                if(_currentAim == Vector3.zero){
                    _currentAim = orientation3D.ModelDirection;
                    _weaponAimCurrentAim = _currentAim;
                    _direction = transform.position + _currentAim;
                }
                resetAimHeight();
        }
    }

    protected override void DetermineWeaponRotation()
    {
        // In these modes the weapon faces the camera's horizontal forward. MovingObject is not
        // included here, unlike in GetScriptAim.
        if(CameraManager.Instance.CameraModeId == CameraModeId.Action
            || CameraManager.Instance.CameraModeId == CameraModeId.StartsToMoveObject){
            Vector3 camFWD = Camera.main.transform.forward;
            camFWD.y = 0;
            AimAt(transform.position + camFWD);
            return;
        }
        // Outside those modes the weapon turns only when the aim point is more than 3 units from
        // the owner; at 2 units the previous rotation is kept.
        if(Vector3.Distance(_direction, _weapon.Owner.transform.position) > 3){
            Vector3 targetPosition = _weapon.Owner.transform.position;
            targetPosition.y = transform.position.y;
            AimAt(targetPosition + _weaponAimCurrentAim);
        }
    }

    public void setLastMousePosToMousePos(){
        _lastMousePosition = _mousePosition;
    }
    private void resetAimHeight(){
        _currentAim.y = 0;
        _weaponAimCurrentAim.y = 0;
    }

    private void rotatePlayerUpwards(){
        // _direction is built from the full camera forward, height included. The caller's
        // resetAimHeight then flattens only the aim vectors.
        _currentAim = _weaponAimCurrentAim = Camera.main.transform.forward;
        _direction = _weapon.Owner.transform.position + _currentAim;
    }

    /// <summary>
    /// Normalizes again because resetAimHeight zeroes y after the aim was normalized: (0.6,0.8,0)
    /// becomes (0.6,0,0) and is returned as (1,0,0).
    /// </summary>
    public Vector3 getOverriddenBulletDirection(){
        return _weaponAimCurrentAim.normalized;
    }

    /// <summary>
    /// Left empty, so calls to hide the mouse pointer do nothing for this aim.
    /// </summary>
    protected override void HideMousePointer()
    {
    }

    protected Transform getEnemyFromAim(){
        // Casts from the live mouse position, ignoring any frozen one, up to 100 units against the
        // Enemies layer, and overwrites _mousePosition along the way.
        _mousePosition = MMSingleton<InputManager>.Instance.MousePosition;
        Ray ray = _mainCamera.ScreenPointToRay(_mousePosition);
        int enemyLayer = LayerMask.GetMask("Enemies"); 
        if (Physics.Raycast(ray, out RaycastHit hit, 100f, enemyLayer) && hit.collider != null)
        {
            Debug.Log("Aiming at enemy: " + hit.collider.gameObject.name);
            return hit.collider.transform;
        }

        return null;
    }


    private void OnEnableWeaponAimEvent(WeaponAimUpdateEvent e){
        // ShouldBeEnabled false freezes the aim at the current mouse position. True returns to
        // live input and lets the reticle follow the mouse again.
        this.shouldOverrideMousePosition = !e.ShouldBeEnabled;
        if(this.shouldOverrideMousePosition){
            this.overriddenMousePosition = MMSingleton<InputManager>.Instance.MousePosition;
        }
        if (_reticle != null)
        {
            MUIFollowMouse.enabled = e.ShouldBeEnabled;
        }
        DisplayReticle = e.ShouldEnableReticle;
    }

    private void OnSetAutoAimEvent(SetAutoAimEvent e){
        this.autoAimEnemy = e.AutoAimEnemy;
    }

    protected override void OnEnable(){ 
        base.OnEnable();
        ZenbeNia.Events.instance.AddListener<WeaponAimUpdateEvent>(OnEnableWeaponAimEvent);
        ZenbeNia.Events.instance.AddListener<SetAutoAimEvent>(OnSetAutoAimEvent);
    }
    protected override void OnDisable(){
        base.OnDisable();
        ZenbeNia.Events.instance.RemoveListener<WeaponAimUpdateEvent>(OnEnableWeaponAimEvent);
        ZenbeNia.Events.instance.RemoveListener<SetAutoAimEvent>(OnSetAutoAimEvent);
    }
}
