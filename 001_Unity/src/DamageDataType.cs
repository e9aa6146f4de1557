/// <summary>
/// DamageDataType
/// </summary>
public enum DamageDataType
{
    /// <summary>
    /// Any is -1, so None is 0 and Explosion is 2.
    /// </summary>
    Any = -1,
    None,
    Projectile,
    Explosion,
}
