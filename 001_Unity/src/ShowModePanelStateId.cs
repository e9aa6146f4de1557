/// <summary>
/// ShowModePanelStateId
/// </summary>
public enum ShowModePanelStateId
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    ActionMode,
    PointerMode,
}
