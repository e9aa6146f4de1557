// Replacement for MoreMountains.Feedbacks' players (MMFeedbacks, MMF_Player, MMFeedbacksEvents) and its inspector
// attributes (FeedbackHelp, FeedbackPath, MMFInspectorGroup). A player plays its feedbacks in list order (a feedback
// that holds the sequence, such as a pause, delays the ones after it), is playing while any feedback's duration runs,
// and raises Events.OnComplete once it is done, never in the same frame it started. Time is unscaled, so menus
// played while the game is paused complete too.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Feedbacks
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FeedbackHelpAttribute : Attribute
    {
        public FeedbackHelpAttribute(string helpText)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class FeedbackPathAttribute : Attribute
    {
        public FeedbackPathAttribute(string path)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class MMFInspectorGroupAttribute : Attribute
    {
        public MMFInspectorGroupAttribute(string groupName, bool closedByDefault, int groupColorIndex, bool requiresSetup = false)
        {
        }
    }

    [Serializable]
    public class MMFeedbacksEvents
    {
        /// <summary>Raised when a play has run to its end (not when it is stopped).</summary>
        public UnityEvent OnComplete = new UnityEvent();
    }

    /// <summary>A player without a feedback list: a play completes on the next frame.</summary>
    public class MMFeedbacks : MonoBehaviour
    {
        public MMFeedbacksEvents Events = new MMFeedbacksEvents();

        public bool IsPlaying { get; protected set; }

        protected int _playFrame;
        protected float _endTime;

        public virtual void Initialization()
        {
        }

        public virtual void PlayFeedbacks()
        {
            PlayFeedbacks(transform.position, 1f);
        }

        /// <summary>Starts a play; a player whose GameObject is inactive does nothing.</summary>
        public virtual void PlayFeedbacks(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            BeginPlay();
        }

        protected void BeginPlay()
        {
            IsPlaying = true;
            _playFrame = Time.frameCount;
            _endTime = Time.unscaledTime;
        }

        /// <summary>Ends the play at once; OnComplete is not raised.</summary>
        public virtual void StopFeedbacks()
        {
            IsPlaying = false;
        }

        /// <summary>Puts back what the feedbacks changed.</summary>
        public virtual void RestoreInitialValues()
        {
        }

        /// <summary>True while feedbacks of the current play are still waiting their turn.</summary>
        protected virtual bool HasPendingFeedbacks => false;

        protected virtual void Update()
        {
            if (IsPlaying && !HasPendingFeedbacks && Time.frameCount > _playFrame && Time.unscaledTime >= _endTime)
            {
                IsPlaying = false;
                Events.OnComplete.Invoke();
            }
        }
    }

    public class MMF_Player : MMFeedbacks
    {
        [SerializeReference]
        public List<MMF_Feedback> FeedbacksList = new List<MMF_Feedback>();

        protected int _nextFeedback;
        protected float _holdUntil;
        protected Vector3 _playPosition;
        protected float _playIntensity;

        /// <summary>Makes this player the owner of each feedback.</summary>
        public override void Initialization()
        {
            foreach (MMF_Feedback feedback in FeedbacksList)
            {
                if (feedback != null)
                {
                    feedback.Owner = this;
                }
            }
        }

        public override void PlayFeedbacks(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            Initialization();
            BeginPlay();
            _nextFeedback = 0;
            _holdUntil = Time.unscaledTime;
            _playPosition = position;
            _playIntensity = feedbacksIntensity;
            PlayDueFeedbacks();
        }

        /// <summary>Plays the feedbacks whose turn has come, up to the next one that holds the sequence.</summary>
        protected virtual void PlayDueFeedbacks()
        {
            while (IsPlaying && _nextFeedback < FeedbacksList.Count && Time.unscaledTime >= _holdUntil)
            {
                MMF_Feedback feedback = FeedbacksList[_nextFeedback];
                _nextFeedback++;
                if (feedback == null || !feedback.Active)
                {
                    continue;
                }
                feedback.Play(_playPosition, _playIntensity);
                float end = _holdUntil + feedback.FeedbackDuration;
                _endTime = Mathf.Max(_endTime, end);
                if (feedback.HoldsSequence)
                {
                    _holdUntil = end;
                }
            }
        }

        protected override bool HasPendingFeedbacks => _nextFeedback < FeedbacksList.Count;

        public override void StopFeedbacks()
        {
            base.StopFeedbacks();
            _nextFeedback = FeedbacksList.Count;
        }

        public override void RestoreInitialValues()
        {
            foreach (MMF_Feedback feedback in FeedbacksList)
            {
                feedback?.RestoreInitialValues();
            }
        }

        protected override void Update()
        {
            if (IsPlaying)
            {
                PlayDueFeedbacks();
            }
            base.Update();
        }
    }
}
