// Stand-in for Unity's rigid body (UnityEngine: Rigidbody, ForceMode, CollisionDetectionMode): forces and
// impulses are gathered and applied in the next physics step, which integrates velocity and moves the transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode
    {
        Force = 0,
        Impulse = 1,
        VelocityChange = 2,
        Acceleration = 5
    }

    public enum CollisionDetectionMode
    {
        Discrete = 0,
        Continuous = 1,
        ContinuousDynamic = 2,
        ContinuousSpeculative = 3
    }

    /// <summary>Axes a body may not move or turn along (host-facing: lets the host hold a door on its hinge).</summary>
    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2,
        FreezePositionY = 4,
        FreezePositionZ = 8,
        FreezeRotationX = 16,
        FreezeRotationY = 32,
        FreezeRotationZ = 64,
        FreezePosition = 14,
        FreezeRotation = 112,
        FreezeAll = 126
    }

    /// <summary>
    /// A body moved by the simple physics. Non-kinematic bodies get gravity, forces and velocity each fixed step and
    /// are pushed out of the solid colliders they run into; they turn about their transform's pivot. Bodies never sleep.
    /// </summary>
    public class Rigidbody : Component
    {
        /// <summary>Fraction of angular velocity lost per second, and the highest turn rate (radians per second).</summary>
        internal const float AngularDamping = 0.05f;
        internal const float MaxAngularVelocity = 50f;

        private Vector3 velocity;
        private Vector3 spin;

        // Gathered since the last step: acceleration (per second) and instant velocity changes.
        internal Vector3 pendingAcceleration;
        internal Vector3 pendingVelocityChange;
        internal Vector3 pendingAngularAcceleration;
        internal Vector3 pendingAngularVelocityChange;

        [field: SerializeField] public float mass { get; set; } = 1f;
        [field: SerializeField] public bool useGravity { get; set; } = true;
        [field: SerializeField] public CollisionDetectionMode collisionDetectionMode { get; set; }
        /// <summary>Host-facing: axes frozen in world space.</summary>
        [field: SerializeField] public RigidbodyConstraints constraints { get; set; }

        [SerializeField]
        private bool isKinematicValue;

        public bool isKinematic
        {
            get => isKinematicValue;
            set
            {
                isKinematicValue = value;
                if (value)
                {
                    velocity = Vector3.zero;
                    spin = Vector3.zero;
                    ClearPending();
                }
            }
        }

        public Vector3 linearVelocity
        {
            get => velocity;
            set => velocity = value;
        }

        public Vector3 angularVelocity
        {
            get => spin;
            set => spin = value;
        }

        /// <summary>The centre of the bounds of the body's enabled colliders, or the transform's position when it has none.</summary>
        public Vector3 worldCenterOfMass
        {
            get
            {
                return CollidersBounds(out Bounds all) ? all.center : transform.position;
            }
        }

        /// <summary>The bounds around the body's enabled colliders; false when it has none.</summary>
        private bool CollidersBounds(out Bounds all)
        {
            bool any = false;
            all = default;
            foreach (Collider c in OwnColliders())
            {
                Bounds b = c.GetWorldShape().Bounds;
                if (!any)
                {
                    all = b;
                    any = true;
                }
                else
                {
                    all.Encapsulate(b.min);
                    all.Encapsulate(b.max);
                }
            }
            return any;
        }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            float m = mass > 0f ? mass : 1f;
            switch (mode)
            {
                case ForceMode.Force: pendingAcceleration += force / m; break;
                case ForceMode.Acceleration: pendingAcceleration += force; break;
                case ForceMode.Impulse: pendingVelocityChange += force / m; break;
                case ForceMode.VelocityChange: pendingVelocityChange += force; break;
            }
        }

        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) => AddForce(transform.TransformDirection(force), mode);

        /// <summary>
        /// Force and Impulse torques are divided by a scalar inertia from the size of the body's colliders;
        /// Acceleration and VelocityChange ignore mass and inertia (radians per second squared, radians per second).
        /// </summary>
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
            switch (mode)
            {
                case ForceMode.Force: pendingAngularAcceleration += torque / Inertia(); break;
                case ForceMode.Acceleration: pendingAngularAcceleration += torque; break;
                case ForceMode.Impulse: pendingAngularVelocityChange += torque / Inertia(); break;
                case ForceMode.VelocityChange: pendingAngularVelocityChange += torque; break;
            }
        }

        public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force) => AddTorque(transform.TransformDirection(torque), mode);

        /// <summary>A force at a world point: the force itself plus the torque of its lever arm about the centre of mass.</summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force)
        {
            AddForce(force, mode);
            AddTorque(Vector3.Cross(position - worldCenterOfMass, force), mode);
        }

        /// <summary>
        /// A push away from the explosion point (lowered by upwardsModifier, which lifts the push), fading linearly to
        /// nothing at the radius; bodies beyond the radius are not pushed. A radius of 0 means no fall-off.
        /// </summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force)
        {
            Vector3 center = worldCenterOfMass;
            float distance = Vector3.Distance(center, explosionPosition);
            if (explosionRadius > 0f && distance > explosionRadius) return;
            Vector3 from = explosionPosition - Vector3.up * upwardsModifier;
            Vector3 dir = center - from;
            dir = dir.sqrMagnitude > 1e-10f ? dir.normalized : Vector3.up;
            float falloff = explosionRadius > 0f ? 1f - distance / explosionRadius : 1f;
            AddForce(dir * (explosionForce * falloff), mode);
        }

        /// <summary>Bodies never sleep here, so there is nothing to wake.</summary>
        public void WakeUp()
        {
        }

        internal void ClearPending()
        {
            pendingAcceleration = pendingVelocityChange = Vector3.zero;
            pendingAngularAcceleration = pendingAngularVelocityChange = Vector3.zero;
        }

        /// <summary>The enabled colliders on active objects that belong to this body (on it or on children without their own body).</summary>
        internal List<Collider> OwnColliders()
        {
            List<Collider> list = new List<Collider>();
            if (gameObjectRef == null) return list;
            foreach (Collider c in gameObjectRef.GetComponentsInChildren<Collider>(true))
            {
                if (c.IsLive && ReferenceEquals(c.attachedRigidbody, this)) list.Add(c);
            }
            return list;
        }

        /// <summary>A scalar moment of inertia: the box formula averaged over the three axes, from the colliders' bounds.</summary>
        internal float Inertia()
        {
            float m = mass > 0f ? mass : 1f;
            bool any = CollidersBounds(out Bounds all);
            Vector3 s = any ? all.size : Vector3.one;
            return Math.Max(m * (s.x * s.x + s.y * s.y + s.z * s.z) / 18f, 1e-3f * m);
        }

        /// <summary>Removes the frozen axes from a movement or a velocity.</summary>
        internal Vector3 MaskPosition(Vector3 v)
        {
            RigidbodyConstraints c = constraints;
            return new Vector3((c & RigidbodyConstraints.FreezePositionX) != 0 ? 0 : v.x,
                               (c & RigidbodyConstraints.FreezePositionY) != 0 ? 0 : v.y,
                               (c & RigidbodyConstraints.FreezePositionZ) != 0 ? 0 : v.z);
        }

        internal Vector3 MaskRotation(Vector3 w)
        {
            RigidbodyConstraints c = constraints;
            return new Vector3((c & RigidbodyConstraints.FreezeRotationX) != 0 ? 0 : w.x,
                               (c & RigidbodyConstraints.FreezeRotationY) != 0 ? 0 : w.y,
                               (c & RigidbodyConstraints.FreezeRotationZ) != 0 ? 0 : w.z);
        }
    }
}
