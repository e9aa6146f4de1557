/*
 * Event with no data, asking listeners to place the currently selected item.
 */
using ZenbeNia;

public class PlaceCurrentlySelectedItemEvent : GameEvent
{
}
