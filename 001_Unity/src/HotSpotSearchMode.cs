/// <summary>
/// HotSpotSearchMode
/// </summary>
public enum HotSpotSearchMode
{
    /// <summary>
    /// Default
    /// Uses screen(camera) center position for search
    /// </summary>
    Default,

    /// <summary>
    /// Uses direction based on camera direction for search
    /// </summary>
    CameraDirection,

    /// <summary>
    /// Uses direction based on direction to player for search
    /// </summary>
    PlayerDirection
}
