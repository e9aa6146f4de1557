/*
 * On damage, plays the assigned AudioSource.
 */
using UnityEngine;

public class ReactActionPlaySound : AbstractReactAction
{
    [SerializeField]
    private AudioSource hitSound;
    public override void ReactOnDamage(DamageData damageData)
    {
        hitSound.Play();
    }
}
