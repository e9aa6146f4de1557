/*
 * Immutable game event carrying the world point around which rigidbodies should be woken.
 */
using ZenbeNia;
using UnityEngine;

public class WakeRigidbodiesAtPointEvent : GameEvent
{
    private readonly Vector3 point;

    public Vector3 Point => point;

    public WakeRigidbodiesAtPointEvent(Vector3 point)
    {
        this.point = point;
    }
}
