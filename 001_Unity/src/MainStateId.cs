/// <summary>
/// MainManager state IDs
/// </summary>
public enum MainStateId
{
    /// <summary>
    /// Gaps of ten leave room between states; inventory sub-states use 31 to 34 inside the 30
    /// group.
    /// </summary>
    None,

    Playing = 10,

    /// <summary>
    /// Loot menu
    /// </summary>
    LootMenu = 20,

    Inventory = 30,

    /// <summary>
    /// Initiating hotspot interaction when hotspot has own inventory
    /// </summary>
    HotSpotInventory = 31,
    /// <summary>
    /// InventoryInfo 32, InventoryOpened 33 and InventoryItemMoving 34 follow HotSpotInventory.
    /// </summary>
    InventoryInfo = 32,
    InventoryOpened = 33,
    InventoryItemMoving = 34,

    /// <summary>
    /// Player starts to move touched movable object
    /// </summary>
    StartsToMoveObject = 40,

    /// <summary>
    /// Open multiple action menu
    /// </summary>
    MultipleAction = 50,

    /// <summary>
    /// Open select item menu
    /// </summary>
    SelectItemMenu = 60,

    /// <summary>
    /// Open look at menu
    /// </summary>
    LookAtHotSpot = 70,

    DemoMenu = 80,

    InGameInfoScreen = 90,

    PlayerDead = 100,
}
