/// <summary>
/// DoorPosState
/// </summary>
public enum DoorPosState
{
    /// <summary>
    /// None is 0, the default value for an unset field of this type.
    /// </summary>
    None,
    Closed,
    OpenedLow,
    OpenedHigh,
    Opening,
    ClosingFromHigh,
    ClosingFromLow,
}
