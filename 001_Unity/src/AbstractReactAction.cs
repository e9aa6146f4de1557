/*
 * Base for reaction components that sit beside a required ReactOnProjectile component; subclasses
 * implement ReactOnDamage, and Type exposes the serialized reaction kind.
 */
using UnityEngine;

[RequireComponent(typeof(ReactOnProjectile))]

public abstract class AbstractReactAction : MonoBehaviour
{
    [SerializeField]
    private ReactOnProjectileType type;  // Der Typ, auf den reagiert werden soll
    protected ReactOnProjectile reactOnProjectile;
    public ReactOnProjectileType Type {
        get {
            return type;
        }
    }

    /// <summary>
    /// Subclasses that override Awake must call base.Awake, or reactOnProjectile stays unset.
    /// </summary>
    protected virtual void Awake() {
        this.reactOnProjectile = GetComponent<ReactOnProjectile>();
    }

    public abstract void ReactOnDamage(DamageData damageData);
    
}
