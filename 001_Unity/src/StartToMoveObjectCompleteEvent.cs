/*
 * Event with no data; only its type carries meaning for listeners.
 */
using UnityEngine;
using ZenbeNia;

public class StartToMoveObjectCompleteEvent : GameEvent {

}
