/// <summary>
/// CameraAreaId
/// </summary>
public enum CameraAreaId
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    ActionArea,
    ExploreArea,
}
