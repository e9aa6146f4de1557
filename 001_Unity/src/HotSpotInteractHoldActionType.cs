/// <summary>
/// Provides possible hold interaction types
/// </summary>
public enum HotSpotInteractHoldActionType
{
    /// <summary>
    /// None type interact
    /// </summary>
    None,

    /// <summary>
    /// Move
    /// </summary>
    Move
}
