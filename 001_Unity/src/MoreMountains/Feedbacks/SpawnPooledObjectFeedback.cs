using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.Feedbacks;

namespace MoreMountains.Feedbacks
{
    /// <summary>
    /// Add this feedback to take an object from a pool and place it at the position of the feedback owner.
    /// </summary>
    [AddComponentMenu("")]
    [FeedbackHelp("You can add a description for your feedback here.")]
    [FeedbackPath("Quaralia/SpawnPooledObjectFeedback")]
    public class SpawnPooledObjectFeedback : MMF_InstantiateObject
    {
        [MMFInspectorGroup("Pooling", true, 14, true)]
        [Tooltip("")]
        public PoolId poolId;

        /// <summary>
        /// On Play we take our object from the pool
        /// </summary>
        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            // GameObjectToInstantiate must still be assigned even though the spawned object comes
            // from the pool, or the feedback does nothing.
            if ((!Active) || (!FeedbackTypeAuthorized) || (GameObjectToInstantiate == null))
            {
                return;
            }

            // The pool can return null, and then nothing is placed or activated.
            _newGameObject = MMSingleton<ResourceHandler>.Instance.getObjectFromPool(poolId);
            if (_newGameObject != null)
            {
                // Parent to the owner before positioning so the placement is worked out relative
                // to the owner.
                ParentTransform = Owner.transform;
                PositionObject(position);

                // Turning it off and on again makes OnEnable run even if the pooled object was
                // already active.
                _newGameObject.SetActive(false);
                _newGameObject.SetActive(true);                
            }
        }
    }
}
