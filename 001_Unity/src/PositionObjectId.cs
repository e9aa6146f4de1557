/// <summary>
/// PositionObjectId
/// </summary>
public enum PositionObjectId
{
    None = 0,

    /// <summary>
    /// Each member after this adds one, so Position_009 is 9.
    /// </summary>
    Position_001 = 1,
    Position_002,
    Position_003,
    Position_004,
    Position_005,
    Position_006,
    Position_007,
    Position_008,
    Position_009,
}
