/*
 * Plain, saveable copy of an inventory: its name, which defaults to Inventory, its type, an
 * inspector display flag and its item piles.
 */
using MoreMountains.InventoryEngine;

using static MoreMountains.InventoryEngine.Inventory;

public class SavedInventory
{
    private string inventoryName = "Inventory";
    public string InventoryName { get => inventoryName; set => inventoryName = value; }
    public InventoryTypes InventoryType { get => inventoryType; set => inventoryType = value; }
    public bool DrawContentInInspector { get => drawContentInInspector; set => drawContentInInspector = value; }
    /// <summary>
    /// Null until assigned.
    /// </summary>
    public ItemPile[] Content { get => content; set => content = value; }

    private InventoryTypes inventoryType;
    private bool drawContentInInspector;
    private ItemPile[] content;
}
