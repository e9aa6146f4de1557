// Replacement for the TopDownEngine's damage model (Health, TypedDamage, DamageOnTouch): damage lowers a Health
// (not while it is invulnerable or within the invincibility after a hit); at zero it dies: its death feedback plays,
// its character turns Dead, a player character's death is announced (TopDownEngineEvent PlayerDeath) and the object
// is destroyed if DestroyOnDeath. DamageOnTouch damages the Health of what enters or stays in its trigger.
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    /// <summary>A damage of a given kind; the damage model here does not tell kinds apart.</summary>
    [System.Serializable]
    public class TypedDamage
    {
    }

    public class Health : MonoBehaviour
    {
        public float InitialHealth = 10f;
        public float MaximumHealth = 10f;
        public float CurrentHealth;
        /// <summary>Takes no damage at all while set.</summary>
        public bool Invulnerable;
        /// <summary>CurrentHealth goes back to InitialHealth each time the object is enabled (pooled objects reuse it).</summary>
        public bool ResetHealthOnEnable = true;
        /// <summary>Destroy the object when it dies (after DelayBeforeDestruction seconds).</summary>
        public bool DestroyOnDeath = true;
        public float DelayBeforeDestruction;
        public MMFeedbacks DamageMMFeedbacks;
        public MMFeedbacks DeathMMFeedbacks;

        public delegate void OnDeathDelegate();
        /// <summary>Called when the health dies.</summary>
        public OnDeathDelegate OnDeath;

        protected Character _character;
        protected float _invulnerableUntil;

        protected virtual void Awake()
        {
            _character = GetComponentInParent<Character>();
            CurrentHealth = InitialHealth;
        }

        protected virtual void OnEnable()
        {
            if (ResetHealthOnEnable)
            {
                CurrentHealth = InitialHealth;
            }
            _invulnerableUntil = 0f;
        }

        /// <summary>False while invulnerable, within an invincibility time, disabled or already dead.</summary>
        public virtual bool CanTakeDamageThisFrame()
        {
            if (Invulnerable || Time.time < _invulnerableUntil || !enabled)
            {
                return false;
            }
            return CurrentHealth > 0f;
        }

        public virtual void Damage(float damage, GameObject instigator, float flickerDuration, float invincibilityDuration, Vector3 damageDirection, List<TypedDamage> typedDamages = null)
        {
            if (!CanTakeDamageThisFrame())
            {
                return;
            }
            CurrentHealth = Mathf.Max(0f, CurrentHealth - damage);
            if (DamageMMFeedbacks != null)
            {
                DamageMMFeedbacks.PlayFeedbacks(transform.position);
            }
            if (invincibilityDuration > 0f)
            {
                _invulnerableUntil = Time.time + invincibilityDuration;
            }
            if (CurrentHealth <= 0f)
            {
                Kill();
            }
        }

        public virtual void Kill()
        {
            CurrentHealth = 0f;
            if (DeathMMFeedbacks != null)
            {
                DeathMMFeedbacks.PlayFeedbacks(transform.position);
            }
            OnDeath?.Invoke();
            if (_character == null)
            {
                _character = GetComponentInParent<Character>();
            }
            if (_character != null)
            {
                _character.ConditionState.ChangeState(CharacterStates.CharacterConditions.Dead);
                if (_character.CharacterType == Character.CharacterTypes.Player)
                {
                    TopDownEngineEvent.Trigger(TopDownEngineEventTypes.PlayerDeath, _character);
                }
            }
            if (DestroyOnDeath)
            {
                Destroy(gameObject, DelayBeforeDestruction);
            }
        }
    }

    /// <summary>
    /// Hurts what touches its trigger: a collider on a layer of TargetLayerMask whose object (or a parent) has a
    /// Health takes DamageCaused, away from this object. The object's own Health (DamageTakenHealth) then takes
    /// DamageTakenEveryTime plus DamageTakenDamageable or DamageTakenNonDamageable (a projectile dies that way).
    /// </summary>
    public class DamageOnTouch : MonoBehaviour
    {
        public LayerMask TargetLayerMask;
        public float DamageCaused = 10f;
        public float InvincibilityDuration = 0.5f;
        public float DamageTakenEveryTime;
        public float DamageTakenDamageable;
        public float DamageTakenNonDamageable;
        /// <summary>The Health hurt by DamageTaken; the one on this object when empty.</summary>
        public Health DamageTakenHealth;
        /// <summary>Never hurt (a projectile's shooter).</summary>
        public GameObject Owner;

        protected Health _collidingHealth;

        protected virtual void Awake()
        {
            if (DamageTakenHealth == null)
            {
                DamageTakenHealth = GetComponent<Health>();
            }
        }

        protected virtual void OnTriggerEnter(Collider collider)
        {
            Colliding(collider);
        }

        protected virtual void OnTriggerStay(Collider collider)
        {
            Colliding(collider);
        }

        protected virtual void Colliding(Collider collider)
        {
            if (!isActiveAndEnabled || collider == null)
            {
                return;
            }
            GameObject other = collider.gameObject;
            if ((TargetLayerMask.value & (1 << other.layer)) == 0)
            {
                return;
            }
            if (other.transform.IsChildOf(transform) || (Owner != null && other.transform.IsChildOf(Owner.transform)))
            {
                return;
            }
            Health health = other.GetComponentInParent<Health>();
            if (health != null && health != DamageTakenHealth)
            {
                if (health.CanTakeDamageThisFrame())
                {
                    OnCollideWithDamageable(health);
                }
            }
            else if (health == null)
            {
                OnCollideWithNonDamageable();
            }
        }

        protected virtual void OnCollideWithDamageable(Health health)
        {
            _collidingHealth = health;
            Vector3 direction = health.transform.position - transform.position;
            direction.y = 0f;
            health.Damage(DamageCaused, gameObject, InvincibilityDuration, InvincibilityDuration, direction.normalized);
            SelfDamage(DamageTakenEveryTime + DamageTakenDamageable);
        }

        protected virtual void OnCollideWithNonDamageable()
        {
            SelfDamage(DamageTakenEveryTime + DamageTakenNonDamageable);
        }

        protected virtual void SelfDamage(float damage)
        {
            if (damage > 0f && DamageTakenHealth != null)
            {
                DamageTakenHealth.Damage(damage, gameObject, 0f, 0f, Vector3.zero);
            }
        }
    }
}
