// The presentation's prefabs: the footprint decal, the pooled hit feedback, the wood debris feedback and the effect
// objects EffectHandler loads from "EffectObjects".
using MoreMountains.Feedbacks;
using UnityEngine;
using UnityEngine.Rendering.Universal;

namespace Start
{
    internal static partial class Assets
    {
        /// <summary>A footprint decal that fades out and goes (FootstepController spawns it).</summary>
        public static GameObject Footprint;

        /// <summary>The feedback played where a bullet hits wood, taken from its pool.</summary>
        public static MMF_Player WoodHit;

        /// <summary>What a destroyed wooden wall spawns: a feedback that takes the wood debris from its pool.</summary>
        public static MMF_Player WoodDestroyed;
        public static GameObject WoodDebris;

        private static void RegisterPresentation()
        {
            Footprint = new GameObject("Footprint");
            Footprint.AddComponent<DecalProjector>();
            Footprint.AddComponent<DecalProjectorFade>();

            WoodHit = Make.Feedback("WoodHitFeedback", null, 0.5f);
            WoodHit.gameObject.AddComponent<PooledResourceObject>().poolId = PoolId.Feedback_hittingWood;
            WoodHit.gameObject.AddComponent<FeedbackQueueObject>().queueKey = 1;

            WoodDebris = new GameObject("WoodObjectDestroyed");
            WoodDebris.AddComponent<ParticleSystem>();
            WoodDestroyed = Make.Feedback("WoodDestroyedFeedback", null, 0.5f);
            WoodDestroyed.FeedbacksList.Insert(0, new SpawnPooledObjectFeedback { poolId = PoolId.WoodObjectDestroyed, GameObjectToInstantiate = WoodDebris });

            MMF_Player pickup = Make.Feedback("ItemPickupEffect", null, 0.5f);
            pickup.gameObject.AddComponent<EffectObjectMMFeedbacks>().Set("effectId", EffectId.ItemPickup).feedbackPlayer = pickup;
            Resources.Register("EffectObjects/ItemPickupEffect", pickup.gameObject);
        }
    }
}
