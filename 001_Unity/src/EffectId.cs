/// <summary>
/// EffectId
/// </summary>
public enum EffectId
{
    /// <summary>
    /// None is 0, so Effect_1 is 1.
    /// </summary>
    None = 0,
    Effect_1,
}
