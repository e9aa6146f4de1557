/// <summary>
/// InventorySlotOwnState
/// </summary>
public enum InventorySlotOwnState
{
    /// <summary>
    /// Idle is 0, the default for an unset field.
    /// </summary>
    Idle,
    MovingItem,
    DroppingItem,
}
