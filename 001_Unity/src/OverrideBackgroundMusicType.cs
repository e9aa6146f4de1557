/// <summary>
/// OverrideBackgroundMusicType
/// </summary>
public enum OverrideBackgroundMusicType
{
    /// <summary>
    /// None is 0 and the default; the start and stop members are 1 and 2.
    /// </summary>
    None,
    StartPlayingOverriden,
    StopPlayingOverriden,
}
