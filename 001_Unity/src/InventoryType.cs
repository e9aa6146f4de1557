/// <summary>
/// InventoryType
/// </summary>
public enum InventoryType
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    MainInventory,
    QuickInventory,
}
