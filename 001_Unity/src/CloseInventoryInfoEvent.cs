/*
 * Event with no data; raising it is the whole signal.
 */
using ZenbeNia;

public class CloseInventoryInfoEvent : GameEvent
{

}
