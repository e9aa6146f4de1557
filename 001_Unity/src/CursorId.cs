/// <summary>
/// CursorId
/// </summary>
public enum CursorId
{
    /// <summary>
    /// None is -1 so that 0 can be a real cursor, NoneAndLocked; explicit numbers keep values
    /// stable.
    /// </summary>
    None = -1,

    /// <summary>
    /// Cursor must show when Game window lost focus
    /// </summary>
    NoneAndLocked = 0,

    MouseKeyboard_InGame = 1,
    MouseKeyboard_Inventory = 2,
    MouseKeyboard_InventoryDrop = 3,
    MouseKeyboard_PauseMenu = 4,

    /// <summary>
    /// Cursor must show when Game window lost focus
    /// </summary>
    NoneAndNotLocked = 5,
}
