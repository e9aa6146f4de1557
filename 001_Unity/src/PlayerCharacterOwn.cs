/*
 * Player character that caches its abilities and health during initialization and offers helpers
 * to other code. The helpers cover reticle checks on the current weapon, stopping or freezing the
 * player, toggling the use and pause abilities, facing directions from the animator, and whether a
 * hold interaction may start. While enabled it listens for DamagePlayerEvent and passes the amount
 * to PlayerHealth.Damage.
 */
using UnityEngine;
using MoreMountains.TopDownEngine;
using MoreMountains.Tools;
using ZenbeNia;

public class PlayerCharacterOwn : Character {
    private CharacterHandleWeaponOwn characterHandleWeaponOwn;
    private TopDownController3D topDownController;
    private CharacterUseAbility characterUseAbility;
    private CharacterPause characterPause;
    private CharacterMovement characterMovement;
    private CharacterOrientation3D characterOrientation3D;
    private PlayerHealth playerHealth;

    public PlayerHealth PlayerHealth {
        get {
            return playerHealth;
        }
    }

   
    /// <summary>
    /// All cached references are filled here, so every helper below depends on Initialization
    /// having run.
    /// </summary>
    protected override void Initialization() {
        base.Initialization();
        topDownController = this.GetComponent<TopDownController3D>();
        characterHandleWeaponOwn = this.FindAbility<CharacterHandleWeaponOwn>();
        characterUseAbility = this.FindAbility<CharacterUseAbility>();
        characterPause = this.FindAbility<CharacterPause>();
        characterMovement = this.FindAbility<CharacterMovement>();
        characterOrientation3D = this.FindAbility<CharacterOrientation3D>();
        playerHealth = this.GetComponent<PlayerHealth>();

    }

    /// <summary>
    /// Reads the aim from the handle-weapon ability, while shouldShowActionModeAimObject looks up
    /// WeaponAim3DOwn on the weapon object itself. Both return false with no weapon or no reticle.
    /// </summary>
    public bool shouldShowWeaponReticle() {

        if(characterHandleWeaponOwn.CurrentWeapon != null ) {
            WeaponAim3DOwn weaponAim = characterHandleWeaponOwn.CurrentWeaponAimOwn;
            return weaponAim != null && weaponAim.ReticleType != WeaponAim.ReticleTypes.None;
        }
        return false;
    }

    public bool shouldShowActionModeAimObject() {
        Weapon weapon = characterHandleWeaponOwn.CurrentWeapon;
        if(weapon != null) {
            WeaponAim3DOwn weaponAim = weapon.GetComponent<WeaponAim3DOwn>();
            return weaponAim != null && weaponAim.ReticleType != WeaponAim.ReticleTypes.None;
        }
        return false;
    }

    /// <summary>
    /// Clears queued input and controller movement and sets Idle, which also lets
    /// shouldBeAbleToHoldInteract return true.
    /// </summary>
    public void stopPlayer() {
        InputSystemManagerOwn.instance.setMovementToZero();
        topDownController.SetMovement(Vector3.zero);
        MovementState.ChangeState(CharacterStates.MovementStates.Idle);
    }

    public void activatePlayer(bool shouldBeActivated) {
        Debug.Log("activatePlayer: " + shouldBeActivated);
	
        // Movement is zeroed and set to Idle before unfreezing, so the player starts from rest.
        if(shouldBeActivated) {
            InputSystemManagerOwn.instance.setMovementToZero();
            topDownController.SetMovement(Vector3.zero);
            MovementState.ChangeState(CharacterStates.MovementStates.Idle);
            UnFreeze();
            
        }
        else {
            Freeze();
           
        }


        // The use and pause abilities follow the same flag, so a frozen player can neither
        // interact nor pause.
        characterUseAbility.AbilityPermitted = shouldBeActivated;
        characterPause.AbilityPermitted = shouldBeActivated;

    }

    public void allowUseHandling(bool shouldAllow) {
        characterUseAbility.AbilityPermitted = shouldAllow;
    }

    public Weapon getCurrentWeapon() {
        return characterHandleWeaponOwn.CurrentWeapon;
    }

    /// <summary>
    /// Facing comes from the animator's transform, not from this object; CharacterUseAbility
    /// flattens it to the horizontal plane.
    /// </summary>
    public Vector3 getForwardDir() {
        return CharacterAnimator.transform.forward;
    }

    public Vector3 getRightDir() {
        return CharacterAnimator.transform.right;
    }

    /// <summary>
    /// Only an Idle player can start a hold interaction; otherwise CharacterUseAbility suppresses
    /// the tap on release.
    /// </summary>
    public bool shouldBeAbleToHoldInteract() {
        return MovementState.CurrentState == CharacterStates.MovementStates.Idle;
    }


    // EVENTS

    void OnDamagePlayerEvent(DamagePlayerEvent e) {
        // Applies the damage with 1 s flicker, 1 s invincibility, this object as instigator and an
        // upward direction.
        playerHealth.Damage(e.Damage, base.gameObject, 1f, 1f, Vector3.up);
    }

    /// <summary>
    /// The listener is added here and removed in OnDisable, so damage events are ignored while the
    /// component is disabled.
    /// </summary>
    protected override void OnEnable() {
        base.OnEnable();
        Events.instance.AddListener<DamagePlayerEvent>(OnDamagePlayerEvent);
    }

    protected override void OnDisable() {
        base.OnDisable();
        Events.instance.RemoveListener<DamagePlayerEvent>(OnDamagePlayerEvent);
    }
}
