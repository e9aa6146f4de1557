/// <summary>
///  Provides possible use hotspot action types
/// </summary>
public enum HotSpotUseActionType
{
    /// <summary>
    /// None
    /// </summary>
    None,

    /// <summary>
    /// Activate
    /// </summary>
    Activate,

    /// <summary>
    /// Deactivate
    /// </summary>
    Deactivate
}
