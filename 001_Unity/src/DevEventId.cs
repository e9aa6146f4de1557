/// <summary>
/// DevEventId
/// </summary>
public enum DevEventId
{
    /// <summary>
    /// Values are explicit and grouped in ranges: 1–4 general actions, 20–23 time scale, 30 damage,
    /// 1001–1004 teleports.
    /// </summary>
    None                = 0,
    KillPlayer          = 1,
    AllEquipment        = 2,
    QuickSave           = 3,
    QuickLoad           = 4,

    TimeScale_1         = 20,
    TimeScale_05        = 21,
    TimeScale_03        = 22,
    TimeScale_01        = 23,

    DamagePlayer_10     = 30,

    /// <summary>
    /// Teleport values start at 1001, so each room number equals the value minus 1000.
    /// </summary>
    Teleport_room1      = 1001,
    Teleport_room2      = 1002,
    Teleport_room3      = 1003,
    Teleport_room4      = 1004,
}
