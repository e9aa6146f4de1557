/// <summary>
///  MusicId
/// </summary>
public enum MusicId
{
    /// <summary>
    /// None is 0, so Subfobia_3 is 1.
    /// </summary>
    None,
    Subfobia_3,
}
