// Replacement for MoreMountains.Tools' sound manager (MMSoundManager, MMSoundManagerPlayOptions,
// MMSoundManagerSoundPlayEvent, MMSoundManagerSoundFadeEvent) and the tween curve it fades with (MMTween,
// MMTweenType). Sounds make no noise: the manager keeps each playing sound's clip, track and volume, and fades the
// volume over frames on unscaled time (so music keeps fading while the game is paused).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    public class MMTween : MonoBehaviour
    {
        public enum MMTweenCurve { LinearTween }

        /// <summary>The curve's value at t (0..1).</summary>
        public static float Evaluate(float t, MMTweenCurve curve)
        {
            t = Mathf.Clamp01(t);
            switch (curve)
            {
                default:
                    return t;
            }
        }
    }

    [Serializable]
    public class MMTweenType
    {
        public MMTween.MMTweenCurve MMTweenCurve;

        public MMTweenType(MMTween.MMTweenCurve newCurve)
        {
            MMTweenCurve = newCurve;
        }

        public float Evaluate(float t) => MMTween.Evaluate(t, MMTweenCurve);
    }

    /// <summary>How a sound is to be played.</summary>
    public struct MMSoundManagerPlayOptions
    {
        public MMSoundManager.MMSoundManagerTracks MmSoundManagerTrack;
        public Vector3 Location;
        public bool Loop;
        public float Volume;
        public int ID;
        public bool Fade;
        public float FadeInitialVolume;
        public float FadeDuration;
        public MMTweenType FadeTween;
        public float Pitch;

        public static MMSoundManagerPlayOptions Default
        {
            get
            {
                MMSoundManagerPlayOptions options = new MMSoundManagerPlayOptions();
                options.MmSoundManagerTrack = MMSoundManager.MMSoundManagerTracks.Sfx;
                options.Location = Vector3.zero;
                options.Volume = 1f;
                options.Pitch = 1f;
                options.FadeDuration = 1f;
                options.FadeTween = new MMTweenType(MMTween.MMTweenCurve.LinearTween);
                return options;
            }
        }
    }

    /// <summary>Asks the sound manager (created if there is none) to play a clip.</summary>
    public struct MMSoundManagerSoundPlayEvent
    {
        public static void Trigger(AudioClip clipToPlay, MMSoundManagerPlayOptions options)
        {
            MMSoundManager.Instance.PlaySound(clipToPlay, options);
        }
    }

    /// <summary>Asks the sound manager to fade the sounds that carry an ID.</summary>
    public struct MMSoundManagerSoundFadeEvent
    {
        /// <summary>PlayFade: the sound keeps playing at the final volume.</summary>
        public enum Modes { PlayFade }

        public static void Trigger(Modes fadeMode, int soundID, float fadeDuration, float finalVolume, MMTweenType fadeTween)
        {
            MMSoundManager.Instance.FadeSound(fadeMode, soundID, fadeDuration, finalVolume, fadeTween);
        }
    }

    public class MMSoundManager : MMPersistentSingleton<MMSoundManager>
    {
        public enum MMSoundManagerTracks { Sfx, Music, UI, Master, Other }

        /// <summary>A sound being played: what it is and its volume now.</summary>
        public class Sound
        {
            public int ID;
            public AudioClip Clip;
            public MMSoundManagerTracks Track;
            public Vector3 Location;
            public bool Loop;
            public float Pitch;
            public float Volume;
            public float StartedAt;

            internal bool fading;
            internal float fadeFrom;
            internal float fadeTo;
            internal float fadeStart;
            internal float fadeDuration;
            internal MMTweenType fadeTween;
        }

        /// <summary>host: the sounds playing now, in the order they started.</summary>
        public readonly List<Sound> Sounds = new List<Sound>();

        /// <summary>Starts a sound; a sound already playing under the same non-zero ID is replaced.</summary>
        public virtual void PlaySound(AudioClip clip, MMSoundManagerPlayOptions options)
        {
            if (clip == null)
            {
                return;
            }
            if (options.ID != 0)
            {
                Sounds.RemoveAll(s => s.ID == options.ID);
            }
            Sound sound = new Sound
            {
                ID = options.ID,
                Clip = clip,
                Track = options.MmSoundManagerTrack,
                Location = options.Location,
                Loop = options.Loop,
                Pitch = options.Pitch,
                Volume = options.Fade ? options.FadeInitialVolume : options.Volume,
                StartedAt = Time.unscaledTime
            };
            Sounds.Add(sound);
            if (options.Fade)
            {
                StartFade(sound, options.Volume, options.FadeDuration, options.FadeTween);
            }
        }

        public virtual void FadeSound(MMSoundManagerSoundFadeEvent.Modes mode, int soundID, float duration, float finalVolume, MMTweenType tween)
        {
            foreach (Sound sound in Sounds)
            {
                if (sound.ID == soundID)
                {
                    StartFade(sound, finalVolume, duration, tween);
                }
            }
        }

        private static void StartFade(Sound sound, float finalVolume, float duration, MMTweenType tween)
        {
            sound.fading = true;
            sound.fadeFrom = sound.Volume;
            sound.fadeTo = finalVolume;
            sound.fadeStart = Time.unscaledTime;
            sound.fadeDuration = duration;
            sound.fadeTween = tween;
        }

        /// <summary>Moves the fades on and ends the sounds that are over.</summary>
        protected virtual void Update()
        {
            float now = Time.unscaledTime;
            foreach (Sound sound in new List<Sound>(Sounds))
            {
                if (sound.fading)
                {
                    float t = sound.fadeDuration > 0f ? (now - sound.fadeStart) / sound.fadeDuration : 1f;
                    float eased = sound.fadeTween != null ? sound.fadeTween.Evaluate(t) : Mathf.Clamp01(t);
                    sound.Volume = Mathf.Lerp(sound.fadeFrom, sound.fadeTo, eased);
                    if (t >= 1f)
                    {
                        sound.fading = false;
                    }
                }
                float length = sound.Clip.length / Mathf.Max(0.01f, Mathf.Abs(sound.Pitch));
                if (!sound.Loop && now - sound.StartedAt >= length)
                {
                    Sounds.Remove(sound);
                }
            }
        }
    }
}
