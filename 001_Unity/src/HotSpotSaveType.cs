/// <summary>
/// HotSpotSaveType
/// </summary>
public enum HotSpotSaveType
{
    /// <summary>
    /// Don't save scene spawn status
    /// </summary>
    DontSave,

    /// <summary>
    /// Save scene spawn status with Id
    /// </summary>
    SaveById,

    /// <summary>
    /// Save scene spawn status with Name
    /// </summary>
    SaveByName,
}
