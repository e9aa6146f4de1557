/*
 * Event with no data; raising it is the whole request.
 */
using ZenbeNia;

public class UpdateSavedItemSlotReferenceEvent : GameEvent
{
}
