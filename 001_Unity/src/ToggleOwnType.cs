/// <summary>
/// ToggleOwnType
/// </summary>
public enum ToggleOwnType
{
    /// <summary>
    /// Explicit values 0 and 1.
    /// </summary>
    None = 0,
    PauseMenuItem = 1,
}
