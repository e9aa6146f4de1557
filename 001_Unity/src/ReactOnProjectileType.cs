/// <summary>
/// ReactOnProjectileType
/// </summary>
public enum ReactOnProjectileType
{
    /// <summary>
    /// Fires when feedback is on hit with no additional effect
    /// </summary>
    HIT,

    /// <summary>
    /// Fires when target is destroyed
    /// </summary>
    DESTROYED,

    /// <summary>
    /// Fires when target starts explode countdown
    /// </summary>
    STARTS_TO_EXPLODE,
}
