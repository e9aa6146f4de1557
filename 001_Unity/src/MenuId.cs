/// <summary>
/// MenuId
/// </summary>
public enum MenuId
{
    /// <summary>
    /// None is 0 and menus are spaced by tens.
    /// </summary>
    None = 0,

    LootMenu = 10,
    MultipleActionMenu = 20,
    SelectItemMenu = 30,
}
