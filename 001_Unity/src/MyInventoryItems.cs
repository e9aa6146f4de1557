/*
 * Inventory item asset types: a base adding a slot count, two empty subtypes, and a creatable
 * power item whose current power survives copying.
 */
using MoreMountains.InventoryEngine;
using System;
using UnityEngine;

[CreateAssetMenu(fileName = "InternalPowerItem", menuName = "MoreMountains/InventoryEngine/InternalPowerItem", order = 0)]
[Serializable]
public class InternalPowerInventoryItem : InventoryItemOwn {
	public float currentPower = 1f;

	public override InventoryItem Copy() {
		InternalPowerInventoryItem item = (InternalPowerInventoryItem) base.Copy();

		// Set on the copy after base copying.
		item.currentPower = currentPower;

		return item;
	}
}

public class InventoryBaseItemOwn : InventoryItemOwn {

}

public class InventoryItemBackpackOwn : InventoryItemOwn {

}

public class InventoryItemOwn : InventoryItem {
	public int nbrOfInventorySlots = 0;
}
