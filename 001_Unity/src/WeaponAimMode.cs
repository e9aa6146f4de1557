/// <summary>
/// WeaponAimMode
/// </summary>
public enum WeaponAimMode
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    ActionModeDefaultScreenPos,
    ActionModeMiddleScreen, 
}
