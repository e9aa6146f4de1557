/*
 * On damage, deactivates the whole GameObject this reaction sits on.
 */
using UnityEngine;

public class ReactActionDisableObject : AbstractReactAction
{
   public override void ReactOnDamage(DamageData damageData)
    {
        this.gameObject.SetActive(false);
    }
}
