/*
 * Event with no data that makes the equipment stats panel request an ammo refresh and rebuild its
 * display.
 */
using ZenbeNia;


public class UpdateEquipmentStatsEvent : GameEvent
{
}
