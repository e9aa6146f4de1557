/*
 * Inventory that copies its contents into a new SerializedInventory for saving and restores them
 * from one, using the base class's fill and extract routines.
 */
using MoreMountains.InventoryEngine;

public class HotSpotInventory : InventoryOwn
{
	public SerializedInventory getSerializedInventory()
	{
		var serializedInventory = new SerializedInventory();
        FillSerializedInventory(serializedInventory);
        return serializedInventory;
	}

	public void updateInventoryWithSavedData(SerializedInventory serializedInventory)
	{
        ExtractSerializedInventory(serializedInventory);
	}
}
