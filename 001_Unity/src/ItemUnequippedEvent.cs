/*
 * Event with no data; its being raised is the whole message.
 */
using ZenbeNia;

public class ItemUnequippedEvent : GameEvent
{
}
