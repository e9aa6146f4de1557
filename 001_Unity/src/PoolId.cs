/// <summary>
/// PoolId
/// </summary>
public enum PoolId
{
    /// <summary>
    /// Only None is explicit, so later ids follow declaration order: Feedback_hittingConcreteNoMark
    /// is 1 and Feedback_hittingPropaneTank is 12.
    /// </summary>
    None = 0,

    Feedback_hittingConcreteNoMark,

    ConcreteExplosionNomark,

    Feedback_hittingWood,
    Feedback_hittingConcrete,
    Feedback_hittingBricks,
    Feedback_hittingMetal,

    WoodBulletExplosion,

    ConcreteExplosion,

    HittingMetal,


    Feedback_woodDestroyed,

    WoodObjectDestroyed,

    Feedback_hittingPropaneTank,
}
