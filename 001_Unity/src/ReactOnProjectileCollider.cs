/*
 * Points a collider at the ReactOnProjectile on itself or its nearest parent, looked up once in
 * Awake.
 */
using UnityEngine;

public class ReactOnProjectileCollider : MonoBehaviour
{
    private ReactOnProjectile reactOnProjectile;

    public ReactOnProjectile ReactOnProjectile { get => reactOnProjectile; }

    private void Awake()
    {
        reactOnProjectile = GetComponentInParent<ReactOnProjectile>();
    }
}
