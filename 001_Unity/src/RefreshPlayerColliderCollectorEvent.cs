/*
 * Event with no payload; PlayerColliderCollector clears everything it has collected when it
 * arrives.
 */
using ZenbeNia;
using UnityEngine;

public class RefreshPlayerColliderCollectorEvent : GameEvent
{
}
