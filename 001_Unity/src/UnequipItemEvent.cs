/*
 * Event with no data; listeners act on its arrival alone.
 */
using ZenbeNia;
using UnityEngine;

public class UnequipItemEvent : GameEvent
{
}
