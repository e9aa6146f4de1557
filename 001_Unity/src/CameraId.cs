/// <summary>
/// CameraId
/// </summary>
public enum CameraId
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    Normal,
    RightButton,
}
