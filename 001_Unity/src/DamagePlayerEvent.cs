/*
 * Event carrying a damage amount, which PlayerCharacterOwn applies to the player's health.
 */
using UnityEngine;
using ZenbeNia;

public class DamagePlayerEvent : GameEvent {
    float damage;

    public DamagePlayerEvent(float damage) {
        this.damage = damage;
    }
    
    public float Damage {
        get {
            return damage;
        }
        set {
            damage = value;
        }
    }
}
