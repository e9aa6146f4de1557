/// <summary>
/// CameraEventId
/// </summary>
public enum CameraEventId
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    EnableActionMode,
    EnableNormalMode,
}
