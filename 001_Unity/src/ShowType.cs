/// <summary>
/// ShowType
/// </summary>
public enum ShowType
{
    /// <summary>
    /// Toggle is 0, so an unset field means toggle.
    /// </summary>
    Toggle,
    Show,
    Hide,
}
