/// <summary>
/// RectMoveOutFromScreenDirection
/// </summary>
public enum RectMoveOutFromScreenDirection 
{
    /// <summary>
    /// NONE is 0 and the default; UPPER_LEFT, the only diagonal direction, is 5.
    /// </summary>
    NONE,
    LEFT,
    RIGHT,
    UP,
    DOWN,
    UPPER_LEFT,
};
