/*
 * Event with no data; listeners react only to its being raised.
 */
using ZenbeNia;

public class DroppedMovingObjectEvent : GameEvent
{
}
