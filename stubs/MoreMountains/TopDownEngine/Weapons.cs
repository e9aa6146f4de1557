// Replacement for the TopDownEngine's weapons (Weapon, ProjectileWeapon, Projectile, WeaponAmmo): a weapon runs a
// state machine each frame (start -> use -> delay between uses -> stop -> idle, and the reload states); a use spends
// ammo (from the magazine, through WeaponAmmo when there is one) and, for a projectile weapon, sends a pooled
// projectile off from the weapon along its aim; a projectile flies until its life ends or it dies.
using System.Collections;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public class Weapon : MonoBehaviour
    {
        public enum TriggerModes { SemiAuto, Auto }

        public enum WeaponStates
        {
            WeaponIdle,
            WeaponStart,
            WeaponUse,
            WeaponDelayBetweenUses,
            WeaponStop,
            WeaponReloadNeeded,
            WeaponReloadStart,
            WeaponReload,
            WeaponReloadStop
        }

        public string WeaponName;
        /// <summary>The ID the weapon was equipped under.</summary>
        public string WeaponID;
        /// <summary>SemiAuto: one use a press; Auto: uses every TimeBetweenUses while the trigger is held.</summary>
        public TriggerModes TriggerMode = TriggerModes.SemiAuto;
        public float TimeBetweenUses = 0.25f;
        public bool MagazineBased;
        public int MagazineSize = 30;
        public int CurrentAmmoLoaded;
        public int AmmoConsumedPerShot = 1;
        public float ReloadTime = 1f;
        /// <summary>Reload by itself when a use finds the magazine empty.</summary>
        public bool AutoReload;
        public bool AutoDestroyWhenEmpty;
        public float AutoDestroyWhenEmptyDelay = 1f;

        public MMFeedbacks WeaponStartMMFeedback;
        public MMFeedbacks WeaponUsedMMFeedback;
        public MMFeedbacks WeaponReloadNeededMMFeedback;
        public MMFeedbacks WeaponReloadMMFeedback;

        public Character Owner { get; protected set; }
        public CharacterHandleWeapon CharacterHandleWeapon { get; protected set; }
        public WeaponAmmo WeaponAmmo { get; protected set; }
        public MMStateMachine<WeaponStates> WeaponState { get; protected set; }

        protected bool _triggerReleased = true;
        protected bool _reloading;
        protected float _delayBetweenUsesCounter;
        protected float _reloadingCounter;

        protected virtual void Awake()
        {
            Initialization();
        }

        /// <summary>Finds the weapon's ammo component and makes its state machine (once).</summary>
        public virtual void Initialization()
        {
            WeaponAmmo = GetComponent<WeaponAmmo>();
            if (WeaponState == null)
            {
                WeaponState = new MMStateMachine<WeaponStates>(gameObject);
                WeaponState.ChangeState(WeaponStates.WeaponIdle);
            }
        }

        public virtual void SetOwner(Character newOwner, CharacterHandleWeapon handleWeapon)
        {
            Owner = newOwner;
            CharacterHandleWeapon = handleWeapon;
        }

        /// <summary>The trigger is pressed: an idle weapon starts.</summary>
        public virtual void WeaponInputStart()
        {
            if (_reloading)
            {
                return;
            }
            _triggerReleased = false;
            if (WeaponState.CurrentState == WeaponStates.WeaponIdle)
            {
                TurnWeaponOn();
            }
        }

        /// <summary>The trigger is released: an automatic weapon stops after its current delay.</summary>
        public virtual void WeaponInputStop()
        {
            _triggerReleased = true;
        }

        public virtual void TurnWeaponOn()
        {
            PlayFeedback(WeaponStartMMFeedback);
            WeaponState.ChangeState(WeaponStates.WeaponStart);
        }

        public virtual void TurnWeaponOff()
        {
            _triggerReleased = true;
            if (WeaponState != null && WeaponState.CurrentState != WeaponStates.WeaponIdle && !_reloading)
            {
                WeaponState.ChangeState(WeaponStates.WeaponStop);
            }
        }

        /// <summary>Uses the weapon when it has the ammo, otherwise asks for a reload.</summary>
        public virtual void ShootRequest()
        {
            if (_reloading)
            {
                return;
            }
            bool enoughAmmo;
            if (WeaponAmmo != null)
            {
                enoughAmmo = WeaponAmmo.EnoughAmmoToFire();
            }
            else
            {
                enoughAmmo = !MagazineBased || CurrentAmmoLoaded >= AmmoConsumedPerShot;
            }
            if (enoughAmmo)
            {
                WeaponState.ChangeState(WeaponStates.WeaponUse);
            }
            else if (AutoReload && MagazineBased)
            {
                InitiateReloadWeapon();
            }
            else
            {
                PlayFeedback(WeaponReloadNeededMMFeedback);
                WeaponState.ChangeState(WeaponStates.WeaponReloadNeeded);
            }
        }

        /// <summary>Starts a reload of a magazine-based weapon (ReloadTime seconds).</summary>
        public virtual void InitiateReloadWeapon()
        {
            if (_reloading || !MagazineBased)
            {
                return;
            }
            _reloading = true;
            WeaponState.ChangeState(WeaponStates.WeaponReloadStart);
        }

        /// <summary>What one use does; a projectile weapon fires here.</summary>
        public virtual void WeaponUse()
        {
            PlayFeedback(WeaponUsedMMFeedback);
        }

        protected virtual void LateUpdate()
        {
            ProcessWeaponState();
        }

        protected virtual void ProcessWeaponState()
        {
            if (WeaponState == null)
            {
                return;
            }
            switch (WeaponState.CurrentState)
            {
                case WeaponStates.WeaponStart:
                    CaseWeaponStart();
                    break;
                case WeaponStates.WeaponUse:
                    CaseWeaponUse();
                    break;
                case WeaponStates.WeaponDelayBetweenUses:
                    CaseWeaponDelayBetweenUses();
                    break;
                case WeaponStates.WeaponStop:
                    CaseWeaponStop();
                    break;
                case WeaponStates.WeaponReloadNeeded:
                    CaseWeaponReloadNeeded();
                    break;
                case WeaponStates.WeaponReloadStart:
                    CaseWeaponReloadStart();
                    break;
                case WeaponStates.WeaponReload:
                    CaseWeaponReload();
                    break;
                case WeaponStates.WeaponReloadStop:
                    CaseWeaponReloadStop();
                    break;
            }
        }

        public virtual void CaseWeaponStart()
        {
            ShootRequest();
        }

        /// <summary>One use: the ammo is spent, the weapon used, then it waits TimeBetweenUses.</summary>
        public virtual void CaseWeaponUse()
        {
            if (WeaponAmmo != null)
            {
                WeaponAmmo.ConsumeAmmo();
            }
            else if (MagazineBased)
            {
                CurrentAmmoLoaded -= AmmoConsumedPerShot;
            }
            WeaponUse();
            _delayBetweenUsesCounter = TimeBetweenUses;
            WeaponState.ChangeState(WeaponStates.WeaponDelayBetweenUses);
        }

        public virtual void CaseWeaponDelayBetweenUses()
        {
            _delayBetweenUsesCounter -= Time.deltaTime;
            if (_delayBetweenUsesCounter > 0f)
            {
                return;
            }
            if (TriggerMode == TriggerModes.Auto && !_triggerReleased)
            {
                ShootRequest();
            }
            else
            {
                WeaponState.ChangeState(WeaponStates.WeaponStop);
            }
        }

        public virtual void CaseWeaponStop()
        {
            WeaponState.ChangeState(WeaponStates.WeaponIdle);
        }

        public virtual void CaseWeaponReloadNeeded()
        {
            WeaponState.ChangeState(WeaponStates.WeaponIdle);
        }

        public virtual void CaseWeaponReloadStart()
        {
            PlayFeedback(WeaponReloadMMFeedback);
            _reloadingCounter = ReloadTime;
            WeaponState.ChangeState(WeaponStates.WeaponReload);
        }

        public virtual void CaseWeaponReload()
        {
            _reloadingCounter -= Time.deltaTime;
            if (_reloadingCounter <= 0f)
            {
                WeaponState.ChangeState(WeaponStates.WeaponReloadStop);
            }
        }

        /// <summary>The reload is done: the magazine is filled (from WeaponAmmo when there is one).</summary>
        public virtual void CaseWeaponReloadStop()
        {
            _reloading = false;
            if (WeaponAmmo != null)
            {
                WeaponAmmo.FillWeaponWithAmmo();
            }
            else
            {
                CurrentAmmoLoaded = MagazineSize;
            }
            WeaponState.ChangeState(WeaponStates.WeaponIdle);
        }

        /// <summary>After AutoDestroyWhenEmptyDelay seconds the empty weapon is put away.</summary>
        public virtual IEnumerator WeaponDestruction()
        {
            yield return new WaitForSeconds(AutoDestroyWhenEmptyDelay);
            TurnWeaponOff();
            if (CharacterHandleWeapon != null && CharacterHandleWeapon.CurrentWeapon == this)
            {
                CharacterHandleWeapon.ChangeWeapon(null, "");
            }
            else
            {
                Destroy(gameObject);
            }
        }

        protected static void PlayFeedback(MMFeedbacks feedback)
        {
            if (feedback != null)
            {
                feedback.PlayFeedbacks();
            }
        }
    }

    /// <summary>Each use sends ProjectilesPerShot projectiles from the weapon's object pooler along the weapon's forward.</summary>
    public class ProjectileWeapon : Weapon
    {
        /// <summary>Where projectiles start, in the weapon's local space.</summary>
        public Vector3 ProjectileSpawnOffset;
        public int ProjectilesPerShot = 1;
        /// <summary>The pool projectiles come from; the pooler on this object when empty.</summary>
        public MMObjectPooler ObjectPooler;

        public override void Initialization()
        {
            base.Initialization();
            if (ObjectPooler == null)
            {
                ObjectPooler = GetComponent<MMObjectPooler>();
            }
        }

        public override void WeaponUse()
        {
            base.WeaponUse();
            Vector3 spawnPosition = transform.position + transform.rotation * ProjectileSpawnOffset;
            for (int i = 0; i < ProjectilesPerShot; i++)
            {
                SpawnProjectile(spawnPosition);
            }
        }

        /// <summary>Places a pooled projectile, links it to this weapon and its owner, activates it and aims it.</summary>
        public virtual GameObject SpawnProjectile(Vector3 spawnPosition)
        {
            if (ObjectPooler == null)
            {
                return null;
            }
            GameObject nextGameObject = ObjectPooler.GetPooledGameObject();
            if (nextGameObject == null)
            {
                return null;
            }
            nextGameObject.transform.position = spawnPosition;
            Projectile projectile = nextGameObject.GetComponent<Projectile>();
            if (projectile != null)
            {
                projectile.SetWeapon(this);
                if (Owner != null)
                {
                    projectile.SetOwner(Owner.gameObject);
                }
            }
            nextGameObject.SetActive(true);
            if (projectile != null)
            {
                projectile.SetDirection(transform.forward, transform.rotation, true);
            }
            return nextGameObject;
        }
    }

    /// <summary>
    /// Flies along Direction at Speed (units a second) each physics step. It dies (is deactivated, back to its pool)
    /// when LifeTime (if above 0) has passed, when OnDeath is called, or when the Health on it dies.
    /// </summary>
    public class Projectile : MonoBehaviour
    {
        public float Speed = 20f;
        public Vector3 Direction = Vector3.forward;
        /// <summary>Turn the projectile to face where it flies.</summary>
        public bool FaceDirection = true;
        public float LifeTime;

        public GameObject Owner { get; protected set; }

        protected Weapon _weapon;
        protected DamageOnTouch _damageOnTouch;
        protected Health _health;
        protected float _aliveTime;

        protected virtual void Awake()
        {
            _damageOnTouch = GetComponent<DamageOnTouch>();
            _health = GetComponent<Health>();
            if (_health != null)
            {
                _health.OnDeath += OnDeath;
            }
        }

        protected virtual void OnEnable()
        {
            _aliveTime = 0f;
        }

        public virtual void SetWeapon(Weapon newWeapon)
        {
            _weapon = newWeapon;
        }

        /// <summary>The projectile does not hurt its owner.</summary>
        public virtual void SetOwner(GameObject newOwner)
        {
            Owner = newOwner;
            if (_damageOnTouch != null)
            {
                _damageOnTouch.Owner = newOwner;
            }
        }

        public virtual void SetDirection(Vector3 newDirection, Quaternion newRotation, bool spawnerIsFacingRight = true)
        {
            Direction = newDirection.normalized;
            if (FaceDirection && Direction != Vector3.zero)
            {
                transform.rotation = Quaternion.LookRotation(Direction, Vector3.up);
            }
            else
            {
                transform.rotation = newRotation;
            }
        }

        protected virtual void FixedUpdate()
        {
            transform.position += Direction * Speed * Time.fixedDeltaTime;
            _aliveTime += Time.fixedDeltaTime;
            if (LifeTime > 0f && _aliveTime >= LifeTime)
            {
                OnDeath();
            }
        }

        /// <summary>The projectile stops and goes back to its pool.</summary>
        protected virtual void OnDeath()
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The weapon's ammo reserve: the quantity of AmmoID items in the inventory named AmmoInventoryName. A magazine
    /// weapon loads from it when it reloads; each use spends AmmoConsumedPerShot.
    /// </summary>
    public class WeaponAmmo : MonoBehaviour
    {
        public string AmmoID;
        public string AmmoInventoryName = "MainInventory";
        public bool ShouldLoadOnStart = true;

        public int CurrentAmmoAvailable { get; set; }

        protected Weapon _weapon;
        protected bool _emptied;

        protected virtual void Awake()
        {
            _weapon = GetComponent<Weapon>();
        }

        protected virtual void Start()
        {
            RefreshCurrentAmmoAvailable();
            if (ShouldLoadOnStart)
            {
                LoadOnStart();
            }
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }

        protected virtual Inventory AmmoInventory
        {
            get
            {
                string playerID = _weapon != null && _weapon.Owner != null ? _weapon.Owner.PlayerID : "Player1";
                return Inventory.FindInventory(AmmoInventoryName, playerID);
            }
        }

        /// <summary>Counts the AmmoID items in the ammo inventory.</summary>
        protected internal virtual void RefreshCurrentAmmoAvailable()
        {
            int total = 0;
            Inventory inventory = AmmoInventory;
            if (inventory != null)
            {
                foreach (InventoryItem item in inventory.Content)
                {
                    if (!InventoryItem.IsNull(item) && item.ItemID == AmmoID)
                    {
                        total += item.Quantity;
                    }
                }
            }
            CurrentAmmoAvailable = total;
        }

        /// <summary>A magazine weapon starts loaded with what the reserve holds.</summary>
        protected internal virtual void LoadOnStart()
        {
            FillWeaponWithAmmo();
        }

        public virtual bool EnoughAmmoToFire()
        {
            if (_weapon != null && _weapon.MagazineBased)
            {
                return _weapon.CurrentAmmoLoaded >= _weapon.AmmoConsumedPerShot;
            }
            return CurrentAmmoAvailable >= (_weapon != null ? _weapon.AmmoConsumedPerShot : 1);
        }

        /// <summary>Spends one shot: from the magazine for a magazine weapon, else from the reserve.</summary>
        protected internal virtual void ConsumeAmmo()
        {
            if (_weapon.MagazineBased)
            {
                _weapon.CurrentAmmoLoaded -= _weapon.AmmoConsumedPerShot;
            }
            else
            {
                RemoveFromInventory(_weapon.AmmoConsumedPerShot);
                RefreshCurrentAmmoAvailable();
            }
            if (CurrentAmmoAvailable < _weapon.AmmoConsumedPerShot && _weapon.AutoDestroyWhenEmpty)
            {
                StartCoroutine(_weapon.WeaponDestruction());
            }
        }

        /// <summary>Loads the magazine up to its size with rounds taken out of the reserve.</summary>
        public virtual void FillWeaponWithAmmo()
        {
            RefreshCurrentAmmoAvailable();
            if (_weapon == null || !_weapon.MagazineBased)
            {
                return;
            }
            int needed = Mathf.Min(_weapon.MagazineSize - _weapon.CurrentAmmoLoaded, CurrentAmmoAvailable);
            if (needed <= 0)
            {
                return;
            }
            RemoveFromInventory(needed);
            _weapon.CurrentAmmoLoaded += needed;
            RefreshCurrentAmmoAvailable();
            _emptied = false;
        }

        /// <summary>The loaded rounds leave the weapon (once).</summary>
        public virtual void EmptyMagazine()
        {
            if (_emptied || _weapon == null)
            {
                return;
            }
            _weapon.CurrentAmmoLoaded = 0;
            _emptied = true;
        }

        protected virtual void RemoveFromInventory(int quantity)
        {
            Inventory inventory = AmmoInventory;
            if (inventory == null)
            {
                return;
            }
            for (int i = 0; i < inventory.Content.Length && quantity > 0; i++)
            {
                InventoryItem item = inventory.Content[i];
                if (InventoryItem.IsNull(item) || item.ItemID != AmmoID)
                {
                    continue;
                }
                int taken = Mathf.Min(quantity, item.Quantity);
                inventory.RemoveItem(i, taken);
                quantity -= taken;
            }
        }
    }
}
