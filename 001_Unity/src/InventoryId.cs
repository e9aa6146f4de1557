/// <summary>
/// InventoryId
/// </summary>
public enum InventoryId
{
    /// <summary>
    /// None is 0 and real inventories start at 1.
    /// </summary>
    None = 0,

    Trotter = 1,
    Backpack = 2,
}
