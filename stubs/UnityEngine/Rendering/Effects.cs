// Stand-in for Unity's particle systems and animators (UnityEngine: ParticleSystem, Animator): they keep their
// state (playing, emission rate, the state last played) and draw or animate nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Plays from the moment its object first wakes (the engine's default of playing on awake) until Stop.
    /// Play and Stop act on the systems of the child objects too.
    /// </summary>
    public class ParticleSystem : Component
    {
        [SerializeField] private MinMaxCurve emissionRate = new MinMaxCurve(10f);
        private bool playing;

        public bool isPlaying => playing;

        /// <summary>A handle on this system's emission settings: setting through a copy changes the system.</summary>
        public EmissionModule emission => new EmissionModule(this);

        public void Play()
        {
            foreach (ParticleSystem ps in Family()) ps.playing = true;
        }

        public void Stop()
        {
            foreach (ParticleSystem ps in Family()) ps.playing = false;
        }

        private IEnumerable<ParticleSystem> Family()
        {
            return gameObject != null ? gameObject.GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        }

        private void Awake()
        {
            playing = true;
        }

        public struct EmissionModule
        {
            private readonly ParticleSystem system;

            internal EmissionModule(ParticleSystem system)
            {
                this.system = system;
            }

            public MinMaxCurve rateOverTime
            {
                get => system.emissionRate;
                set => system.emissionRate = value;
            }
        }

        /// <summary>A value that may vary over a particle's life; here always a constant.</summary>
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant)
            {
                this.constant = constant;
            }

            public float constant { get; set; }

            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }
    }

    /// <summary>Keeps the name of the state last played; animates nothing.</summary>
    public class Animator : Behaviour
    {
        /// <summary>Host-facing: the state name given to the last Play call (null before any).</summary>
        public string lastPlayedState { get; private set; }

        public void Play(string stateName)
        {
            lastPlayedState = stateName;
        }
    }
}
