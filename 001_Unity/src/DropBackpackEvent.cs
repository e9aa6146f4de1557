/*
 * Event with no data, raised when the drop-backpack button is clicked.
 */
using ZenbeNia;

public class DropBackpackEvent : GameEvent
{
}
