/*
 * Declares the effect ids, the effect prefab base class and the two event payloads that
 * EffectHandler consumes. An AbstractEffectObject's serialized id is the key EffectHandler indexes
 * it by. playEffect does nothing unless it is overridden, and EffectObjectMMFeedbacks overrides it
 * to play its assigned MMF_Player, ignoring the event's data.
 */
using MoreMountains.Feedbacks;
using UnityEngine;
using static MoreMountains.Tools.MMTween;

public enum EffectId
{
    EnemyDestroyed,
    ProjectileHit,
    EnemyDecorationDestroyed,
    ItemPickup,
    MeleeHit,
    RadiusMeleeHit,
    BlinkAttack,
}

public abstract class AbstractEffectObject : MonoBehaviour
{
    [SerializeField]
    EffectId effectId;

    public EffectId EffectId => effectId;

    public virtual void playEffect(PlayEffectEvent e)
    {
    }
}


public class PlayEffectEvent : ZenbeNia.GameEvent
{
    EffectId effectId;
    Vector3 position;
    Quaternion rotation;

    public PlayEffectEvent(EffectId effectId, Vector3 position, Quaternion rotation)
    {
        this.effectId = effectId;
        this.position = position;
        this.rotation = rotation;
    }

    public EffectId EffectId => effectId;

    public Vector3 Position => position;

    public Quaternion Rotation => rotation;
}

public class EffectObjectMMFeedbacks : AbstractEffectObject
{
    public MMF_Player feedbackPlayer;

    public override void playEffect(PlayEffectEvent e)
    {
        feedbackPlayer.PlayFeedbacks();
    }
}


public class PlayFeedbackEvent : ZenbeNia.GameEvent
{
    readonly MMF_Player feedback;
    readonly int feedbackKey;

    public PlayFeedbackEvent(MMF_Player feedback, int feedbackKey)
    {
        this.feedback = feedback;
        this.feedbackKey = feedbackKey;
    }

    /// <summary>
    /// The key chooses which EffectHandler queue the feedback waits in.
    /// </summary>
    public MMF_Player Feedback => feedback;
    public int FeedbackKey => feedbackKey;
}
