// Stand-in for Unity's colliders (UnityEngine: Collider, BoxCollider, SphereCollider, CapsuleCollider,
// CharacterController): shapes in the object's space that the simple physics turns into world shapes each step.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Base of every collider. Takes part in the physics while enabled on an active object. A rotated box is
    /// approximated by the axis-aligned bounds of its rotated corners; spheres and capsules scale by the largest axis.
    /// </summary>
    public abstract class Collider : Component
    {
        [field: SerializeField] public bool enabled { get; set; } = true;
        [field: SerializeField] public bool isTrigger { get; set; }

        /// <summary>The Rigidbody on this object or the nearest parent that has one.</summary>
        public Rigidbody attachedRigidbody => gameObject?.GetComponentInParent<Rigidbody>(true);

        /// <summary>World-space axis-aligned bounds of the collider.</summary>
        public Bounds bounds => GetWorldShape().Bounds;

        /// <summary>True while the collider takes part in the physics and in queries.</summary>
        internal bool IsLive => !isDestroyed && enabled && gameObjectRef != null && !gameObjectRef.isDestroyed
                                && !gameObjectRef.isAsset && gameObjectRef.activeInHierarchy;

        internal abstract WorldShape GetWorldShape();

        internal static float MaxAbs(Vector3 v) => Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));

        /// <summary>A capsule along one local axis (0 x, 1 y, 2 z), in world space.</summary>
        internal WorldShape CapsuleShape(Vector3 center, float radius, float height, int direction)
        {
            Transform t = transform;
            Vector3 scale = t.lossyScale;
            Vector3 axis = direction == 0 ? Vector3.right : direction == 2 ? Vector3.forward : Vector3.up;
            float axisScale = Math.Abs(direction == 0 ? scale.x : direction == 2 ? scale.z : scale.y);
            float sideScale = direction == 0 ? Math.Max(Math.Abs(scale.y), Math.Abs(scale.z))
                            : direction == 2 ? Math.Max(Math.Abs(scale.x), Math.Abs(scale.y))
                            : Math.Max(Math.Abs(scale.x), Math.Abs(scale.z));
            float r = radius * sideScale;
            float half = Math.Max(0f, height * axisScale * 0.5f - r);
            Vector3 c = t.TransformPoint(center);
            Vector3 worldAxis = (t.rotation * axis).normalized;
            return WorldShape.Capsule(c - worldAxis * half, c + worldAxis * half, r);
        }
    }

    public class BoxCollider : Collider
    {
        [field: SerializeField] public Vector3 center { get; set; }
        [field: SerializeField] public Vector3 size { get; set; } = Vector3.one;

        internal override WorldShape GetWorldShape()
        {
            Transform t = transform;
            Vector3 half = size * 0.5f;
            Bounds b = new Bounds(t.TransformPoint(center), Vector3.zero);
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = new Vector3((i & 1) == 0 ? -half.x : half.x, (i & 2) == 0 ? -half.y : half.y, (i & 4) == 0 ? -half.z : half.z);
                b.Encapsulate(t.TransformPoint(center + corner));
            }
            return WorldShape.Box(b);
        }
    }

    public class SphereCollider : Collider
    {
        [field: SerializeField] public Vector3 center { get; set; }
        [field: SerializeField] public float radius { get; set; } = 0.5f;

        internal override WorldShape GetWorldShape()
        {
            Vector3 c = transform.TransformPoint(center);
            return WorldShape.Capsule(c, c, radius * MaxAbs(transform.lossyScale));
        }
    }

    public class CapsuleCollider : Collider
    {
        [field: SerializeField] public Vector3 center { get; set; }
        [field: SerializeField] public float radius { get; set; } = 0.5f;
        [field: SerializeField] public float height { get; set; } = 2f;
        /// <summary>The local axis the capsule runs along: 0 x, 1 y, 2 z.</summary>
        [field: SerializeField] public int direction { get; set; } = 1;

        internal override WorldShape GetWorldShape() => CapsuleShape(center, radius, height, direction);
    }

    /// <summary>
    /// The character collider: an upright capsule. The project only switches it on and off; it moves with its
    /// transform and counts as a moving body for triggers.
    /// </summary>
    public class CharacterController : Collider
    {
        [field: SerializeField] public Vector3 center { get; set; }
        [field: SerializeField] public float radius { get; set; } = 0.5f;
        [field: SerializeField] public float height { get; set; } = 2f;

        internal override WorldShape GetWorldShape() => CapsuleShape(center, radius, height, 1);
    }
}
