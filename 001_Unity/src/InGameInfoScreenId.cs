/// <summary>
/// InGameInfoScreenId
/// </summary>
public enum InGameInfoScreenId
{
    /// <summary>
    /// None is 0, so Movable is 3.
    /// </summary>
    None,
    Explosions,
    DoorsAndLocks,
    Movable
}
