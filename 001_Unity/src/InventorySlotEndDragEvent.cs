/*
 * Event with no data, signalling that dragging an inventory slot ended.
 */
using ZenbeNia;

public class InventorySlotEndDragEvent : GameEvent
{
}
