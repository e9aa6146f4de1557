/*
 * On damage, shows the replacement object and hides the original.
 */
using UnityEngine;

public class ReactActionReplaceObject : AbstractReactAction
{
    [SerializeField]
    private GameObject originalObject;
    [SerializeField]
    private GameObject replacedObject;
    public override void ReactOnDamage(DamageData damageData)
    {
        // Unparenting first keeps the replacement visible even if it sits under the original that
        // is hidden next.
        replacedObject.transform.parent = null;
        replacedObject.SetActive(true);
        originalObject.SetActive(false);
    }
}
