// Stand-in for Cinemachine (Unity.Cinemachine: CinemachineCamera, CinemachineOrbitalFollow,
// CinemachineRotationComposer, InputAxis): virtual cameras that follow their target each LateUpdate (orbiting it
// when they have an orbital follow, aiming at it when they have a rotation composer); after LateUpdate the live
// one (enabled, highest Priority, latest enabled among equals) moves Camera.main, as the brain does.
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Unity.Cinemachine
{
    /// <summary>What a camera follows.</summary>
    [Serializable]
    public struct CameraTarget
    {
        public Transform TrackingTarget;
    }

    /// <summary>A value driven by input, kept inside Range (wrapped around or clamped).</summary>
    [Serializable]
    public struct InputAxis
    {
        public float Value;
        public Vector2 Range;
        public bool Wrap;

        /// <summary>Brings Value back inside Range.</summary>
        internal void Validate()
        {
            float min = Range.x, max = Range.y;
            if (max <= min) return;
            if (Wrap)
            {
                float span = max - min;
                Value = min + (((Value - min) % span) + span) % span;
            }
            else
            {
                Value = Mathf.Clamp(Value, min, max);
            }
        }
    }

    public class CinemachineCamera : MonoBehaviour
    {
        private static int enableCount;

        public CameraTarget Target;

        /// <summary>Among enabled cameras the highest priority is live (host-facing; the scene would set it).</summary>
        public int Priority;

        internal int enabledOrder;

        private void OnEnable()
        {
            enabledOrder = ++enableCount;
        }

        private void LateUpdate()
        {
            Transform target = Target.TrackingTarget;
            if (target == null) return;
            CinemachineOrbitalFollow orbital = GetComponent<CinemachineOrbitalFollow>();
            if (orbital != null && orbital.enabled)
            {
                transform.position = orbital.CameraPosition(target.position);
            }
            CinemachineRotationComposer composer = GetComponent<CinemachineRotationComposer>();
            if (composer != null && composer.enabled)
            {
                Vector3 toTarget = target.position - transform.position;
                if (toTarget.sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(toTarget);
            }
        }

        /// <summary>Host-facing: the live camera, the one Camera.main follows (null if none is enabled).</summary>
        public static CinemachineCamera Live
        {
            get
            {
                CinemachineCamera live = null;
                foreach (CinemachineCamera cam in FindObjectsByType<CinemachineCamera>(FindObjectsSortMode.None))
                {
                    if (!cam.isActiveAndEnabled) continue;
                    if (live == null || cam.Priority > live.Priority || (cam.Priority == live.Priority && cam.enabledOrder > live.enabledOrder))
                    {
                        live = cam;
                    }
                }
                return live;
            }
        }

#pragma warning disable CA2255
        [ModuleInitializer]
        internal static void RegisterBrain()
        {
            EngineLoop.LateFrameHook += MoveMainCamera;
        }
#pragma warning restore CA2255

        /// <summary>The brain's part: Camera.main takes the live camera's position and rotation.</summary>
        private static void MoveMainCamera()
        {
            CinemachineCamera live = Live;
            Camera main = Camera.main;
            if (live == null || main == null) return;
            main.transform.position = live.transform.position;
            main.transform.rotation = live.transform.rotation;
        }
    }

    /// <summary>Places the camera on an orbit around its target: HorizontalAxis degrees round, on the Center orbit.</summary>
    public class CinemachineOrbitalFollow : MonoBehaviour, IInputAxisOwner
    {
        [Serializable]
        public struct Orbit
        {
            public float Height;
            public float Radius;
        }

        [Serializable]
        public struct ThreeOrbits
        {
            public Orbit Top;
            public Orbit Center;
            public Orbit Bottom;
        }

        public InputAxis HorizontalAxis = new InputAxis { Value = 0f, Range = new Vector2(-180f, 180f), Wrap = true };

        public ThreeOrbits Orbits = new ThreeOrbits
        {
            Top = new Orbit { Height = 5f, Radius = 2f },
            Center = new Orbit { Height = 2.5f, Radius = 4f },
            Bottom = new Orbit { Height = 0f, Radius = 2f }
        };

        /// <summary>Where the camera sits for a target at the given position (the axis is brought into range).</summary>
        internal Vector3 CameraPosition(Vector3 targetPosition)
        {
            HorizontalAxis.Validate();
            Vector3 offset = new Vector3(0f, Orbits.Center.Height, -Orbits.Center.Radius);
            return targetPosition + Quaternion.Euler(0f, HorizontalAxis.Value, 0f) * offset;
        }

        private ref InputAxis GetHorizontalAxis() => ref HorizontalAxis;

        void IInputAxisOwner.GetInputAxes(System.Collections.Generic.List<IInputAxisOwner.AxisDescriptor> axes)
        {
            axes.Add(new IInputAxisOwner.AxisDescriptor
            {
                DrivenAxis = GetHorizontalAxis,
                Name = "Look Orbit X",
                Hint = IInputAxisOwner.AxisDescriptor.Hints.X
            });
        }
    }

    /// <summary>Aims the camera at its target; ScreenPosition is where on screen the target is framed.</summary>
    public class CinemachineRotationComposer : MonoBehaviour
    {
        [Serializable]
        public struct ScreenComposerSettings
        {
            public Vector2 ScreenPosition;
        }

        public ScreenComposerSettings Composition;
    }
}
