/*
 * Parameterless GameEvent; its type alone carries the message to listeners.
 */
using ZenbeNia;
using UnityEngine;

public class UnequipChosenEvent : GameEvent
{
    public UnequipChosenEvent()
    {
    }
}
