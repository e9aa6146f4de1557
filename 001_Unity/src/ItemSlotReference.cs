/// <summary>
/// Pairs an inventory ID with a slot index to locate one item slot. Both values can still be
/// changed after construction.
/// </summary>
public class ItemSlotReference
{
	private InventoryId inventoryId;
	private int index;

	public ItemSlotReference(InventoryId inventoryId, int index)
	{
		this.inventoryId = inventoryId;
		this.index = index;
	}

	public InventoryId InventoryId { get => inventoryId; set => inventoryId = value; }
	public int Index { get => index; set => index = value; }
}
