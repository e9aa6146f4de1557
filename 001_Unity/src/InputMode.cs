/// <summary>
/// Provides possible input mode types
/// </summary>
public enum InputMode
{
    /// <summary>
    /// Simple input mode
    /// </summary>
    Simple,

    /// <summary>
    /// Advanced input mode
    /// </summary>
    Advanced
}
