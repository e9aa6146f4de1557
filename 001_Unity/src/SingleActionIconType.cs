/// <summary>
/// SingleActionIconType
/// </summary>
public enum SingleActionIconType
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,

    Pickup,

    OpenDoor,
}
