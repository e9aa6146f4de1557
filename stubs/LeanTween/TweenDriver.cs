// Stand-in support shared by the tween libraries (LeanTween, iTween): the frame driver that advances every live
// tween after LateUpdate, and the easing curves. Internal: the project sees only the libraries' own API.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace TweenStandIn
{
    /// <summary>One running tween: a value moved from 0 to 1 over its duration, eased, then applied.</summary>
    internal sealed class Tween
    {
        /// <summary>The library that made it ("LeanTween", "iTween"): cancel and stop only reach their own.</summary>
        public string library;
        /// <summary>The object the tween belongs to; when it is destroyed the tween stops.</summary>
        public GameObject owner;
        public float duration;
        public float delay;
        public bool ignoreTimeScale;
        public Func<float, float> ease = Easing.Linear;
        /// <summary>Called once, on the tween's first step: captures the start value.</summary>
        public System.Action begin;
        /// <summary>Applies the eased progress (0..1).</summary>
        public Action<float> apply;
        /// <summary>Called once when the tween reaches its end (not when cancelled).</summary>
        public System.Action complete;

        internal float elapsed;
        internal bool begun;
        internal bool dead;
    }

    internal static class TweenDriver
    {
        private static readonly List<Tween> tweens = new List<Tween>();

#pragma warning disable CA2255
        [ModuleInitializer]
        internal static void Register()
        {
            EngineLoop.LateFrameHook += Step;
            EngineLoop.ResetHook += Forget;
        }
#pragma warning restore CA2255

        public static void Add(Tween tween)
        {
            tweens.Add(tween);
        }

        /// <summary>Stops the library's tweens on the object without calling their completes.</summary>
        public static void Cancel(string library, GameObject owner)
        {
            foreach (Tween t in tweens)
            {
                if (t.library == library && ReferenceEquals(t.owner, owner)) t.dead = true;
            }
            tweens.RemoveAll(t => t.dead);
        }

        /// <summary>The engine's Reset: the tweens of the run before it are dropped.</summary>
        private static void Forget()
        {
            foreach (Tween t in tweens) t.dead = true;
            tweens.Clear();
        }

        /// <summary>Advances every live tween by this frame's time (scaled unless the tween ignores time scale).</summary>
        private static void Step()
        {
            foreach (Tween t in new List<Tween>(tweens))
            {
                if (t.dead) continue;
                if (t.owner == null)
                {
                    t.dead = true;
                    continue;
                }
                float dt = t.ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
                try
                {
                    Advance(t, dt);
                }
                catch (Exception e)
                {
                    t.dead = true;
                    EngineLoop.LogException(e);
                }
            }
            tweens.RemoveAll(t => t.dead);
        }

        private static void Advance(Tween t, float dt)
        {
            if (t.delay > 0f)
            {
                t.delay -= dt;
                if (t.delay > 0f) return;
                dt = -t.delay;
                t.delay = 0f;
            }
            if (!t.begun)
            {
                t.begun = true;
                t.begin?.Invoke();
            }
            t.elapsed += dt;
            bool done = t.duration <= 0f || t.elapsed >= t.duration;
            float progress = done ? 1f : t.elapsed / t.duration;
            t.apply?.Invoke(done ? 1f : t.ease(progress));
            if (done && !t.dead)
            {
                t.dead = true;
                t.complete?.Invoke();
            }
        }
    }

    /// <summary>Easing curves: progress 0..1 in, eased progress out.</summary>
    internal static class Easing
    {
        public static float Linear(float t) => t;
        public static float InQuad(float t) => t * t;
        public static float OutQuad(float t) => -t * (t - 2f);
        public static float InOutQuad(float t) => t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
        public static float InCubic(float t) => t * t * t;
        public static float OutCubic(float t)
        {
            float u = t - 1f;
            return u * u * u + 1f;
        }
        public static float InOutCubic(float t) => t < 0.5f ? 4f * t * t * t : (t - 1f) * (2f * t - 2f) * (2f * t - 2f) + 1f;
    }
}
