// Replacement for the TopDownEngine's weapon aim (WeaponAim, WeaponAim3D): each frame, while the game is not paused,
// the aim is read from the chosen control (the mouse on the owner's ground plane, the movement sticks, or a script),
// the weapon turns toward it and the reticle (if any) sits on the aimed point.
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public class WeaponAim : MonoBehaviour
    {
        public enum AimControls { Off, PrimaryMovement, SecondaryMovement, Mouse, Script }

        public enum ReticleTypes { None, Scene, UI }

        public AimControls AimControl = AimControls.Mouse;
        public ReticleTypes ReticleType = ReticleTypes.None;
        /// <summary>The reticle prefab, copied at initialization when ReticleType is not None.</summary>
        public GameObject Reticle;
        public bool DisplayReticle = true;
        /// <summary>Moves the owner's camera target CameraTargetOffset of the way from the owner to the aimed point.</summary>
        public bool MoveCameraTargetTowardsReticle;
        public float CameraTargetOffset = 0.3f;
        /// <summary>Hide the system pointer while aiming with the mouse.</summary>
        public bool ReplaceMousePointer;

        /// <summary>The aim direction from the owner.</summary>
        public Vector3 CurrentAim => _currentAim;

        protected Weapon _weapon;
        protected Camera _mainCamera;
        protected GameObject _reticle;
        protected Vector3 _currentAim = Vector3.zero;
        protected Vector3 _weaponAimCurrentAim = Vector3.zero;
        protected Vector3 _direction;
        protected Vector3 _reticlePosition;
        protected Vector2 _mousePosition;
        protected Vector2 _lastMousePosition;
        protected Plane _playerPlane;

        protected virtual void Start()
        {
            Initialization();
        }

        protected virtual void Initialization()
        {
            _weapon = GetComponent<Weapon>();
            _mainCamera = Camera.main;
            if (_reticle == null && Reticle != null && ReticleType != ReticleTypes.None)
            {
                _reticle = Instantiate(Reticle);
                _reticle.name = Reticle.name;
            }
        }

        protected virtual void Update()
        {
            HideMousePointer();
            UpdateReticleVisibility();
            if (_weapon == null || (GameManager.HasInstance && GameManager.Instance.Paused))
            {
                return;
            }
            GetCurrentAim();
            DetermineWeaponRotation();
            MoveReticle();
            MoveCameraTarget();
        }

        protected virtual void GetCurrentAim()
        {
            if (_weapon.Owner == null)
            {
                return;
            }
            switch (AimControl)
            {
                case AimControls.Script:
                    GetScriptAim();
                    break;
                case AimControls.Mouse:
                    GetMouseAim();
                    break;
                case AimControls.PrimaryMovement:
                    GetPrimaryMovementAim();
                    break;
                case AimControls.SecondaryMovement:
                    GetSecondaryMovementAim();
                    break;
            }
        }

        /// <summary>The aim a script set in _currentAim, seen from the weapon.</summary>
        public virtual void GetScriptAim()
        {
            _weaponAimCurrentAim = _currentAim;
            _direction = transform.position + _currentAim;
        }

        public virtual void GetMouseAim()
        {
        }

        public virtual void GetPrimaryMovementAim()
        {
        }

        public virtual void GetSecondaryMovementAim()
        {
        }

        protected virtual void DetermineWeaponRotation()
        {
        }

        protected virtual void ComputeReticlePosition()
        {
        }

        /// <summary>Turns the weapon to face the point (height ignored when the point is level with it).</summary>
        public virtual void AimAt(Vector3 target)
        {
            Vector3 direction = target - transform.position;
            if (direction.sqrMagnitude > 0.0001f)
            {
                transform.rotation = Quaternion.LookRotation(direction, Vector3.up);
            }
        }

        protected virtual void HideMousePointer()
        {
            if (ReplaceMousePointer && AimControl == AimControls.Mouse)
            {
                Cursor.visible = false;
            }
        }

        protected virtual void UpdateReticleVisibility()
        {
            if (_reticle != null)
            {
                bool show = DisplayReticle && ReticleType != ReticleTypes.None;
                if (_reticle.activeSelf != show)
                {
                    _reticle.SetActive(show);
                }
            }
        }

        /// <summary>A reticle in the scene sits on the aimed point.</summary>
        protected virtual void MoveReticle()
        {
            if (_reticle != null && ReticleType == ReticleTypes.Scene && _reticle.activeSelf)
            {
                _reticle.transform.position = _reticlePosition;
            }
        }

        protected virtual void MoveCameraTarget()
        {
            if (!MoveCameraTargetTowardsReticle || _weapon.Owner == null || _weapon.Owner.CameraTarget == null)
            {
                return;
            }
            Vector3 ownerPosition = _weapon.Owner.transform.position;
            _weapon.Owner.CameraTarget.transform.position = Vector3.Lerp(ownerPosition, _reticlePosition, CameraTargetOffset);
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
            if (_reticle != null)
            {
                _reticle.SetActive(false);
            }
        }

        protected virtual void OnDestroy()
        {
            if (_reticle != null)
            {
                Destroy(_reticle);
            }
        }
    }

    public class WeaponAim3D : WeaponAim
    {
        /// <summary>The horizontal plane through the owner, which the mouse aims on.</summary>
        protected virtual void UpdatePlane()
        {
            Vector3 origin = _weapon != null && _weapon.Owner != null ? _weapon.Owner.transform.position : transform.position;
            _playerPlane = new Plane(Vector3.up, origin);
        }

        protected override void GetCurrentAim()
        {
            UpdatePlane();
            base.GetCurrentAim();
        }

        /// <summary>The point under the pointer on the owner's plane (kept when the pointer's ray misses the plane).</summary>
        protected override void ComputeReticlePosition()
        {
            _mousePosition = InputManager.Instance.MousePosition;
            if (_mainCamera == null)
            {
                return;
            }
            Ray ray = _mainCamera.ScreenPointToRay(_mousePosition);
            if (_playerPlane.Raycast(ray, out float distance))
            {
                _direction = ray.GetPoint(distance);
            }
            _reticlePosition = _direction;
        }

        /// <summary>Aims from the owner at the point under the pointer.</summary>
        public override void GetMouseAim()
        {
            ComputeReticlePosition();
            _lastMousePosition = _mousePosition;
            _direction.y = transform.position.y;
            _currentAim = _direction - _weapon.Owner.transform.position;
            _weaponAimCurrentAim = _direction - transform.position;
        }

        /// <summary>Aims along the primary movement stick (kept at zero when it is let go).</summary>
        public override void GetPrimaryMovementAim()
        {
            if (_weapon.Owner.LinkedInputManager == null)
            {
                return;
            }
            Vector2 stick = _weapon.Owner.LinkedInputManager.PrimaryMovement;
            SetAimFromStick(stick);
        }

        public override void GetSecondaryMovementAim()
        {
            if (_weapon.Owner.LinkedInputManager == null)
            {
                return;
            }
            SetAimFromStick(_weapon.Owner.LinkedInputManager.SecondaryMovement);
        }

        protected virtual void SetAimFromStick(Vector2 stick)
        {
            _currentAim = new Vector3(stick.x, 0f, stick.y);
            _weaponAimCurrentAim = _currentAim;
            _direction = transform.position + _currentAim;
            _reticlePosition = _direction;
        }

        /// <summary>Turns the weapon along the aim.</summary>
        protected override void DetermineWeaponRotation()
        {
            if (_weaponAimCurrentAim != Vector3.zero)
            {
                AimAt(transform.position + _weaponAimCurrentAim);
            }
        }
    }
}
