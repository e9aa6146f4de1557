/// <summary>
/// ItemMode
/// </summary>
public enum ItemMode 
{
    /// <summary>
    /// None is -1, so the default value 0 is Normal, not None.
    /// </summary>
    None = -1,
    Normal,
    InContainer,
    ToBePlaced,
    Moving,
    NormalKinematic,
    InContainerInvisible,
}
