/// <summary>
/// HotSpotUseType
/// </summary>
public enum HotSpotUseType
{
    /// <summary>
    /// None
    /// </summary>
    None,

    /// <summary>
    /// Groups are spaced by tens; PickUpItem and SwapItem share the 40 group.
    /// </summary>
    AddRemove = 1,

    SetItem = 10,

    ToggleActivated = 20,

    UseItemWithHotSpot = 30,

    PickUpItem =        40,
    SwapItem =          41,

    OpenContainer =     50
}
