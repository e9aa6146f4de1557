/*
 * Inventory subclass with no added behaviour; it only gives a separate type.
 */
using MoreMountains.InventoryEngine;
using UnityEngine;

public class OtherInventoryOwn : Inventory
{
}
