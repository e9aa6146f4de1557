// Replacement for the TopDownEngine's controllers and character abilities (TopDownController, TopDownController3D,
// CharacterMovement, CharacterOrientation3D, CharacterDash3D, CharacterDamageDash3D, CharacterPathfinder3D,
// CharacterPause, CharacterHandleWeapon): the controller moves the transform at the velocity it is given; the
// abilities turn input or AI requests into that velocity, a facing, a dash, a straight path to a target, a pause
// request, and the equipped weapon's use.
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    /// <summary>Holds the movement (a velocity) asked for by the abilities.</summary>
    public class TopDownController : MonoBehaviour
    {
        protected Vector3 _currentMovement;

        /// <summary>The velocity the controller moved at in its last update.</summary>
        public Vector3 Velocity { get; protected set; }
        public Vector3 CurrentMovement => _currentMovement;

        /// <summary>Sets the velocity (units a second) to move at.</summary>
        public virtual void SetMovement(Vector3 movement)
        {
            _currentMovement = movement;
        }

        /// <summary>Forgets the movement and velocity.</summary>
        public virtual void Reset()
        {
            _currentMovement = Vector3.zero;
            Velocity = Vector3.zero;
        }
    }

    /// <summary>Moves its transform by the movement times the frame's (scaled) time.</summary>
    public class TopDownController3D : TopDownController
    {
        protected virtual void Update()
        {
            Velocity = _currentMovement;
            transform.position += _currentMovement * Time.deltaTime;
        }
    }

    /// <summary>Walks at MovementSpeed in the direction of the player's primary movement or of SetMovement.</summary>
    public class CharacterMovement : CharacterAbility
    {
        public float WalkSpeed = 6f;
        public float MovementSpeed { get; set; }

        protected Vector2 _movementInput;

        protected override void Initialization()
        {
            base.Initialization();
            MovementSpeed = WalkSpeed;
        }

        /// <summary>Sets the movement direction (x: world x, y: world z), each axis from -1 to 1.</summary>
        public virtual void SetMovement(Vector2 value)
        {
            _movementInput = value;
        }

        protected override void HandleInput()
        {
            _movementInput = _inputManager.PrimaryMovement;
        }

        public override void ProcessAbility()
        {
            base.ProcessAbility();
            if (_controller == null || (_movement != null && _movement.CurrentState == CharacterStates.MovementStates.Dashing))
            {
                return;
            }
            bool canMove = AbilityAuthorized && (_condition == null || _condition.CurrentState == CharacterStates.CharacterConditions.Normal);
            Vector3 direction = canMove ? new Vector3(_movementInput.x, 0f, _movementInput.y) : Vector3.zero;
            if (direction.sqrMagnitude > 1f)
            {
                direction.Normalize();
            }
            _controller.SetMovement(direction * MovementSpeed);
            if (_movement != null)
            {
                _movement.ChangeState(direction == Vector3.zero ? CharacterStates.MovementStates.Idle : CharacterStates.MovementStates.Walking);
            }
        }
    }

    /// <summary>
    /// Turns the character's model: toward ForcedRotationDirection when ForcedRotation is set, else toward the aim of
    /// the equipped weapon, else toward the controller's movement.
    /// </summary>
    public class CharacterOrientation3D : CharacterAbility
    {
        public bool ForcedRotation;
        public Vector3 ForcedRotationDirection;

        /// <summary>The way the model faces.</summary>
        public Vector3 ModelDirection { get; protected set; } = Vector3.forward;

        protected CharacterHandleWeapon _handleWeapon;

        protected virtual Transform Model
        {
            get
            {
                if (_character == null)
                {
                    return transform;
                }
                if (_character.CharacterModel != null)
                {
                    return _character.CharacterModel.transform;
                }
                return _character.CharacterAnimator != null ? _character.CharacterAnimator.transform : _character.transform;
            }
        }

        protected override void Initialization()
        {
            base.Initialization();
            _handleWeapon = _character != null ? _character.FindAbility<CharacterHandleWeapon>() : null;
            ModelDirection = Model.forward;
        }

        public override void ProcessAbility()
        {
            base.ProcessAbility();
            Vector3 direction = Vector3.zero;
            if (ForcedRotation)
            {
                direction = ForcedRotationDirection;
            }
            else if (_handleWeapon != null && _handleWeapon.CurrentWeapon != null && _handleWeapon.WeaponAimComponent != null)
            {
                direction = _handleWeapon.WeaponAimComponent.CurrentAim;
            }
            else if (_controller != null)
            {
                direction = _controller.CurrentMovement;
            }
            direction.y = 0f;
            if (AbilityAuthorized && direction.sqrMagnitude > 0.0001f)
            {
                Model.rotation = Quaternion.LookRotation(direction.normalized, Vector3.up);
            }
            ModelDirection = Model.forward;
        }
    }

    /// <summary>Moves the character DashDistance along DashDirection in DashDuration seconds.</summary>
    public class CharacterDash3D : CharacterAbility
    {
        public float DashDistance = 5f;
        public float DashDuration = 0.3f;
        public Vector3 DashDirection = Vector3.forward;

        protected bool _dashing;
        protected float _dashTimer;
        protected Vector3 _dashOrigin;
        protected Vector3 _dashDestination;

        protected Transform Mover => _character != null ? _character.transform : transform;

        public virtual void DashStart()
        {
            if (!AbilityAuthorized || _dashing)
            {
                return;
            }
            _dashing = true;
            _dashTimer = 0f;
            _dashOrigin = Mover.position;
            _dashDestination = _dashOrigin + DashDirection.normalized * DashDistance;
            if (_movement != null)
            {
                _movement.ChangeState(CharacterStates.MovementStates.Dashing);
            }
            PlayAbilityStartFeedbacks();
        }

        public virtual void DashStop()
        {
            _dashing = false;
            if (_movement != null && _movement.CurrentState == CharacterStates.MovementStates.Dashing)
            {
                _movement.ChangeState(CharacterStates.MovementStates.Idle);
            }
        }

        public override void ProcessAbility()
        {
            base.ProcessAbility();
            if (!_dashing)
            {
                return;
            }
            _dashTimer += Time.deltaTime;
            float t = DashDuration > 0f ? _dashTimer / DashDuration : 1f;
            Mover.position = Vector3.Lerp(_dashOrigin, _dashDestination, t);
            if (t >= 1f)
            {
                DashStop();
            }
        }
    }

    /// <summary>A dash that hurts what it touches: TargetDamageOnTouch is on only while dashing.</summary>
    public class CharacterDamageDash3D : CharacterDash3D
    {
        public DamageOnTouch TargetDamageOnTouch;

        public override void DashStart()
        {
            base.DashStart();
            if (_dashing && TargetDamageOnTouch != null)
            {
                TargetDamageOnTouch.enabled = true;
            }
        }

        public override void DashStop()
        {
            base.DashStop();
            if (TargetDamageOnTouch != null)
            {
                TargetDamageOnTouch.enabled = false;
            }
        }
    }

    /// <summary>
    /// Walks the character to Target. The path is a straight line (Waypoints = its start and the target), made again
    /// each frame; NextWaypointIndex is 1 while on the way and -1 once within DistanceToWaypointThreshold.
    /// </summary>
    public class CharacterPathfinder3D : CharacterAbility
    {
        public Transform Target;
        public float DistanceToWaypointThreshold = 1f;
        public Vector3[] Waypoints = new Vector3[0];
        public int NextWaypointIndex;

        protected CharacterMovement _characterMovement;
        protected Vector3 _direction;
        protected Vector2 _newMovement;
        protected bool _hadTarget;

        protected override void Initialization()
        {
            base.Initialization();
            _characterMovement = _character != null ? _character.FindAbility<CharacterMovement>() : GetComponent<CharacterMovement>();
        }

        public virtual void SetNewDestination(Transform destinationTransform)
        {
            Target = destinationTransform;
            if (Target != null)
            {
                DeterminePath(transform.position, Target.position);
            }
            else
            {
                NextWaypointIndex = 0;
            }
        }

        public override void ProcessAbility()
        {
            base.ProcessAbility();
            if (!AbilityAuthorized || _characterMovement == null)
            {
                return;
            }
            if (Target != null)
            {
                DeterminePath(transform.position, Target.position);
                MoveController();
            }
            else if (_hadTarget)
            {
                NextWaypointIndex = 0;
                MoveController();
            }
            _hadTarget = Target != null;
        }

        protected virtual void DeterminePath(Vector3 startingPosition, Vector3 targetPosition)
        {
            Waypoints = new[] { startingPosition, targetPosition };
            Vector3 gap = targetPosition - startingPosition;
            gap.y = 0f;
            NextWaypointIndex = gap.magnitude <= DistanceToWaypointThreshold ? -1 : 1;
        }

        protected virtual void MoveController()
        {
            if (Target == null || NextWaypointIndex <= 0)
            {
                _characterMovement.SetMovement(Vector2.zero);
                return;
            }
            _direction = (Waypoints[NextWaypointIndex] - transform.position).normalized;
            _newMovement.x = _direction.x;
            _newMovement.y = _direction.z;
            _characterMovement.SetMovement(_newMovement);
        }
    }

    /// <summary>The pause button asks for a pause (or an unpause when the game is paused).</summary>
    public class CharacterPause : CharacterAbility
    {
        protected override void HandleInput()
        {
            if (_inputManager.PauseButton.State.CurrentState == MMInput.ButtonStates.ButtonDown)
            {
                TriggerPause();
            }
        }

        protected virtual void TriggerPause()
        {
            if (_condition != null && _condition.CurrentState == CharacterStates.CharacterConditions.Dead)
            {
                return;
            }
            if (!AbilityAuthorized)
            {
                return;
            }
            PlayAbilityStartFeedbacks();
            bool paused = GameManager.HasInstance && GameManager.Instance.Paused;
            TopDownEngineEvent.Trigger(paused ? TopDownEngineEventTypes.UnPause : TopDownEngineEventTypes.PauseNoMenu, null);
        }
    }

    /// <summary>
    /// Holds the current weapon (a copy of the weapon given to ChangeWeapon, under WeaponAttachment) and uses it:
    /// shoot pressed starts it, shoot released stops it, reload reloads it.
    /// </summary>
    public class CharacterHandleWeapon : CharacterAbility
    {
        /// <summary>The weapon equipped at start, if any.</summary>
        public Weapon InitialWeapon;
        /// <summary>Where the weapon is held; this object when empty.</summary>
        public Transform WeaponAttachment;

        public Weapon CurrentWeapon { get; protected set; }
        public WeaponAim WeaponAimComponent { get; protected set; }

        protected override void Initialization()
        {
            base.Initialization();
            if (WeaponAttachment == null)
            {
                WeaponAttachment = transform;
            }
            if (InitialWeapon != null && CurrentWeapon == null)
            {
                ChangeWeapon(InitialWeapon, InitialWeapon.WeaponName);
            }
        }

        protected virtual bool ConditionAllowsUse => _condition == null || _condition.CurrentState == CharacterStates.CharacterConditions.Normal;

        protected override void HandleInput()
        {
            if (!AbilityAuthorized || !ConditionAllowsUse)
            {
                return;
            }
            if (_inputManager.ShootButton.State.CurrentState == MMInput.ButtonStates.ButtonDown || _inputManager.ShootAxis == MMInput.ButtonStates.ButtonDown)
            {
                ShootStart();
            }
            if (_inputManager.ReloadButton.State.CurrentState == MMInput.ButtonStates.ButtonDown)
            {
                Reload();
            }
            if (_inputManager.ShootButton.State.CurrentState == MMInput.ButtonStates.ButtonUp || _inputManager.ShootAxis == MMInput.ButtonStates.ButtonUp)
            {
                ShootStop();
            }
        }

        public virtual void ShootStart()
        {
            if (CurrentWeapon == null || !AbilityAuthorized || !ConditionAllowsUse)
            {
                return;
            }
            PlayAbilityStartFeedbacks();
            CurrentWeapon.WeaponInputStart();
        }

        public virtual void ShootStop()
        {
            if (CurrentWeapon != null)
            {
                CurrentWeapon.WeaponInputStop();
            }
        }

        public virtual void Reload()
        {
            if (CurrentWeapon != null)
            {
                CurrentWeapon.InitiateReloadWeapon();
            }
        }

        /// <summary>Puts the current weapon away (it is destroyed) and holds a new copy of newWeapon, if any.</summary>
        public virtual void ChangeWeapon(Weapon newWeapon, string weaponID, bool combo = false)
        {
            if (CurrentWeapon != null)
            {
                CurrentWeapon.TurnWeaponOff();
                if (CurrentWeapon.WeaponAmmo != null)
                {
                    CurrentWeapon.WeaponAmmo.EmptyMagazine();
                }
                CurrentWeapon.gameObject.SetActive(false);
                Destroy(CurrentWeapon.gameObject);
                CurrentWeapon = null;
                WeaponAimComponent = null;
            }
            if (newWeapon != null)
            {
                InstantiateWeapon(newWeapon, weaponID);
            }
        }

        protected virtual void InstantiateWeapon(Weapon newWeapon, string weaponID)
        {
            if (WeaponAttachment == null)
            {
                WeaponAttachment = transform;
            }
            Weapon weapon = Instantiate(newWeapon, WeaponAttachment.position, WeaponAttachment.rotation);
            weapon.transform.SetParent(WeaponAttachment);
            weapon.name = newWeapon.name;
            weapon.WeaponID = weaponID;
            CurrentWeapon = weapon;
            weapon.SetOwner(_character != null ? _character : GetComponentInParent<Character>(), this);
            WeaponAimComponent = weapon.GetComponent<WeaponAim>();
            weapon.Initialization();
        }
    }
}
