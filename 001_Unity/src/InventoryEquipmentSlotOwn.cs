/*
 * InventorySlot subtype with no added members, usable as a distinct type.
 */
using MoreMountains.InventoryEngine;

public class InventoryEquipmentSlotOwn : InventorySlot
{
}
