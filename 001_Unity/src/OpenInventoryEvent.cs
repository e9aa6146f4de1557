/*
 * Event with no data; listeners decide how the inventory opens.
 */
using ZenbeNia;

public class OpenInventoryEvent : GameEvent
{
}
