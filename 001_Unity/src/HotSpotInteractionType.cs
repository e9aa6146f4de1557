/// <summary>
/// HotSpotInteractionType
/// </summary>
public enum HotSpotInteractionType
{
    /// <summary>
    /// Values are explicit and run from 0 to 6 without gaps; None is also the default value.
    /// </summary>
    None                    = 0,
    PickupToInventory       = 1,
    Container               = 2,
    LootContainer           = 3,
    FillUpContainer         = 4,
    UsableHotSpot           = 5,
    SwapItem                = 6,
}
