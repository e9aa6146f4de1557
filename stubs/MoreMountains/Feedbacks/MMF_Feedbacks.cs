// Replacement for MoreMountains.Feedbacks' feedbacks (MMF_Feedback, MMF_InstantiateObject, MMF_Sound,
// MMF_MMSoundManagerSound, MMF_Pause): the steps an MMF_Player plays. Sounds go to the MMSoundManager, which keeps
// their state; a pause only takes time and holds back the feedbacks after it.
using System;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.Feedbacks
{
    [Serializable]
    public abstract class MMF_Feedback
    {
        /// <summary>An inactive feedback is skipped when its player plays.</summary>
        public bool Active = true;

        /// <summary>The player this feedback belongs to (set when the player plays).</summary>
        public MMF_Player Owner { get; set; }

        /// <summary>How long the feedback runs once played, in seconds.</summary>
        public virtual float FeedbackDuration => 0f;

        /// <summary>True when the feedbacks after this one wait until its duration has passed.</summary>
        public virtual bool HoldsSequence => false;

        /// <summary>Whether feedbacks of this type may play; no type is switched off here.</summary>
        public bool FeedbackTypeAuthorized => true;

        public virtual void Play(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            if (!Active)
            {
                return;
            }
            CustomPlayFeedback(position, feedbacksIntensity);
        }

        protected abstract void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f);

        /// <summary>Puts back what the feedback changed; these feedbacks change nothing that can be put back.</summary>
        public virtual void RestoreInitialValues()
        {
        }
    }

    /// <summary>Makes a copy of an object at the play position, under ParentTransform when one is set.</summary>
    [Serializable]
    public class MMF_InstantiateObject : MMF_Feedback
    {
        public GameObject GameObjectToInstantiate;
        public Transform ParentTransform;

        protected GameObject _newGameObject;

        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            if (!Active || !FeedbackTypeAuthorized || GameObjectToInstantiate == null)
            {
                return;
            }
            _newGameObject = UnityEngine.Object.Instantiate(GameObjectToInstantiate, position, GameObjectToInstantiate.transform.rotation);
            PositionObject(position);
            _newGameObject.SetActive(true);
        }

        protected virtual void PositionObject(Vector3 position)
        {
            if (ParentTransform != null)
            {
                _newGameObject.transform.SetParent(ParentTransform);
            }
            _newGameObject.transform.position = position;
        }
    }

    /// <summary>Plays a clip once on the sound effects track, at a volume between MinVolume and MaxVolume.</summary>
    [Serializable]
    public class MMF_Sound : MMF_Feedback
    {
        public AudioClip Sfx;
        public float MinVolume = 1f;
        public float MaxVolume = 1f;

        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            PlaySfx(Sfx, MMSoundManager.MMSoundManagerTracks.Sfx, position, MinVolume, MaxVolume);
        }

        /// <summary>Sends the clip to the sound manager on the track, at a volume between the two given.</summary>
        internal static void PlaySfx(AudioClip sfx, MMSoundManager.MMSoundManagerTracks track, Vector3 position, float minVolume, float maxVolume)
        {
            if (sfx == null)
            {
                return;
            }
            MMSoundManagerPlayOptions options = MMSoundManagerPlayOptions.Default;
            options.MmSoundManagerTrack = track;
            options.Location = position;
            options.Volume = UnityEngine.Random.Range(minVolume, maxVolume);
            MMSoundManagerSoundPlayEvent.Trigger(sfx, options);
        }
    }

    /// <summary>Plays a clip through the sound manager on the chosen track.</summary>
    [Serializable]
    public class MMF_MMSoundManagerSound : MMF_Feedback
    {
        public AudioClip Sfx;
        public MMSoundManager.MMSoundManagerTracks MmSoundManagerTrack = MMSoundManager.MMSoundManagerTracks.Sfx;
        public float MinVolume = 1f;
        public float MaxVolume = 1f;

        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            MMF_Sound.PlaySfx(Sfx, MmSoundManagerTrack, position, MinVolume, MaxVolume);
        }
    }

    /// <summary>Waits PauseDuration seconds before the feedbacks after it play.</summary>
    [Serializable]
    public class MMF_Pause : MMF_Feedback
    {
        public float PauseDuration = 1f;

        public MMF_Pause()
        {
        }

        public MMF_Pause(float pauseDuration)
        {
            PauseDuration = pauseDuration;
        }

        public override float FeedbackDuration => PauseDuration;

        public override bool HoldsSequence => true;

        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
        }
    }
}
