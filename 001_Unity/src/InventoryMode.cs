/// <summary>
/// InventoryMode
/// </summary>
public enum InventoryMode
{
    /// <summary>
    /// Normal is 0, the default for an unset field.
    /// </summary>
    Normal,
    ContainerOpen,
}
