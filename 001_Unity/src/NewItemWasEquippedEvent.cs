/*
 * Event with no payload; CameraStateNormal rechecks weapon aiming when it arrives.
 */
using ZenbeNia;

public class NewItemWasEquippedEvent : GameEvent
{
}
