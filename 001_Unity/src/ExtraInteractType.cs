/// <summary>
/// ExtraInteractType
/// </summary>
public enum ExtraInteractType
{
    /// <summary>
    /// None is 0, so MovableObject is 1.
    /// </summary>
    None = 0,
    MovableObject,
}
