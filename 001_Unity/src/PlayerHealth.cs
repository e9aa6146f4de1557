using System.Collections.Generic;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;

/// <summary>
/// Player health that notifies the HUD after every damage call.
/// </summary>
public class PlayerHealth : Health {
    public override void Damage(float damage, GameObject instigator, float flickerDuration, float invincibilityDuration, Vector3 damageDirection, List<TypedDamage> typedDamages = null) {
        // update hud
        base.Damage(damage, instigator, flickerDuration, invincibilityDuration, damageDirection, typedDamages);
        // Fired after the base call so the HUD reads the already reduced health.
        Events.instance.Call(new UpdatePlayerStatsEvent());

    }

    public override void Kill() {
        // remove listener for ears otherwis sounds are still there while level change
        this.GetComponentInChildren<AudioListener>().transform.SetParent(null);
        base.Kill();
    }

}
