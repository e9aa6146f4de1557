// Stand-in for Unity's audio components (UnityEngine: AudioSource, AudioClip, AudioListener,
// AudioHighPassFilter): they keep their state (clip, volume, pitch, playing) and make no sound.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        private AudioClip()
        {
        }

        /// <summary>Length in seconds.</summary>
        public float length { get; private set; }

        /// <summary>Host-facing: a silent clip of lengthSamples samples at frequency samples a second.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = frequency > 0 ? (float)lengthSamples / frequency : 0f };
        }
    }

    /// <summary>
    /// Plays on simulated unscaled time: isPlaying is true after Play until Stop, or until the clip's length (divided
    /// by the pitch) has passed when the clip has a length and does not loop. A one-shot counts as playing while it
    /// lasts. Disabling the source stops it.
    /// </summary>
    public class AudioSource : Behaviour
    {
        [SerializeField] private float volumeValue = 1f;
        [SerializeField] private float pitchValue = 1f;
        [field: SerializeField] public AudioClip clip { get; set; }
        [field: SerializeField] public bool loop { get; set; }

        private bool playing;
        private float playEnds;
        private float oneShotEnds;

        /// <summary>Between 0 and 1.</summary>
        public float volume
        {
            get => volumeValue;
            set => volumeValue = Mathf.Clamp01(value);
        }

        public float pitch
        {
            get => pitchValue;
            set => pitchValue = value;
        }

        public bool isPlaying
        {
            get
            {
                float now = Time.unscaledTime;
                return (playing && now < playEnds) || now < oneShotEnds;
            }
        }

        public void Play()
        {
            playing = true;
            playEnds = clip != null && clip.length > 0f && !loop ? Time.unscaledTime + Duration(clip) : float.PositiveInfinity;
        }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null)
            {
                Debug.LogWarning("PlayOneShot was called with a null AudioClip.");
                return;
            }
            oneShotEnds = Math.Max(oneShotEnds, Time.unscaledTime + Duration(clip));
        }

        public void Stop()
        {
            playing = false;
            oneShotEnds = 0f;
        }

        private float Duration(AudioClip c) => pitchValue != 0f ? c.length / Math.Abs(pitchValue) : float.PositiveInfinity;

        private void OnDisable()
        {
            Stop();
        }
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioHighPassFilter : Behaviour
    {
    }
}
