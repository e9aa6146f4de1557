/// <summary>
/// ItemId
/// </summary>
public enum ItemId
{
    /// <summary>
    /// Values are explicit and leave gaps, such as 2, 5, 19 and 25–39, so no value depends on
    /// declaration order.
    /// </summary>
    None = 0,

    /// <summary>
    /// Ingredient - Apple
    /// </summary>
    Apple = 1,

    /// <summary>
    /// Food - MedPackBig
    /// </summary>
    MedPackBig = 3,

    Books = 4,

    BackpackMedium = 6,

    Machine1 = 7,
    BatteryLarge = 8,

    KeyIron = 9,
    KeyBlackIron = 10,

    GasCanister = 11,

    LockIron = 12,
    LockBlackIron = 13,

    WineBottle = 14,

    Books2 = 15,
    Books3 = 16,
    Books4 = 17,
    Books5 = 18,

    /// <summary>
    /// These names end in a size from 1x5 to 5x5 and take the values 20 to 24.
    /// </summary>
    Backpack1x5 = 20,
    Backpack2x5 = 21,
    Backpack3x5 = 22,
    Backpack4x5 = 23,

    Backpack5x5 = 24,

    Chest5x5 = 40,

    /// <summary>
    /// Ammo uses 201–220, guns use 301 and 401–402, and 1000–1004 holds the telephone, typewriter,
    /// gramophone and box types.
    /// </summary>
    Ammo9MM = 201,
    Ammo22 = 202,
    AmmoShotgun = 220,

    HandGun = 301,
    AssaultRifleSmall = 401,
    Shotgun = 402,

    Telephone = 1000,

    Typewriter = 1001,
    Gramophone = 1002,
    BoxType4 = 1003,
    BoxType5 = 1004,
}
