/// <summary>
///  OwnInventorySelectableType
/// </summary>
public enum OwnInventorySelectableType
{
    /// <summary>
    /// All is -1, so None is 0 and Equipped is 3.
    /// </summary>
    All = -1,
    None,
    Slot,
    Button,
    Equipped,
}
