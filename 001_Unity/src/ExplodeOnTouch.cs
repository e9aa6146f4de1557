/*
 * Damage-on-touch that fires once. The first damageable hit clears the death feedback on
 * DamageTakenHealth, applies the base damage, plays the explode feedback, then disables the
 * component.
 */
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;
using UnityEngine;

public class ExplodeOnTouch : DamageOnTouch
{
    public MMF_Player AttackExplodeFeedback;


    protected override void OnCollideWithDamageable(Health health)
    {
        DamageTakenHealth.DeathMMFeedbacks = null;
        base.OnCollideWithDamageable(health);
        Debug.Log("Ball colliding with: " + health.gameObject.name);
        _collidingHealth = health;
        AttackExplodeFeedback.PlayFeedbacks();
        enabled = false;
    }
}
