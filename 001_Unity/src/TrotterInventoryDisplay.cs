/*
 * InventoryDisplay subclass with no additions; it only gives a separate type.
 */
using MoreMountains.InventoryEngine;
using UnityEngine;

public class TrotterInventoryDisplay : InventoryDisplay
{

}
