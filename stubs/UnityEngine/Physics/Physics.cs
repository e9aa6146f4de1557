// Stand-in for Unity's physics queries and their data (UnityEngine: Physics, RaycastHit, Collision, LayerMask):
// rays and spheres tested against the world shapes of the enabled colliders on active objects, and a fixed table
// of 32 layer names.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public Vector3 normal { get; internal set; }
        public float distance { get; internal set; }
    }

    /// <summary>What a collision message receives: the other collider and the speed the two met with.</summary>
    public class Collision
    {
        internal Collision(Collider other, Vector3 relativeVelocity)
        {
            collider = other;
            this.relativeVelocity = relativeVelocity;
        }

        public Collider collider { get; }
        public GameObject gameObject => collider?.gameObject;
        public Vector3 relativeVelocity { get; }
    }

    /// <summary>
    /// A bit mask of layers. Layer names: Unity's defaults (0 Default, 1 TransparentFX, 2 Ignore Raycast, 4 Water,
    /// 5 UI) and the names the project and the TopDownEngine stand-in ask for: 8 Player, 9 Ground (the layer
    /// MovableObject's drop lands on), 10 Enemies, 11 HotSpot, 12 Projectile, 13 Obstacles. The host may name further
    /// layers with DefineLayer.
    /// </summary>
    [Serializable]
    public struct LayerMask
    {
        private static readonly string[] names = CreateNames();

        [SerializeField]
        private int mask;

        public int value
        {
            get => mask;
            set => mask = value;
        }

        public static implicit operator int(LayerMask layerMask) => layerMask.mask;
        public static implicit operator LayerMask(int intVal) => new LayerMask { mask = intVal };

        private static string[] CreateNames()
        {
            string[] n = new string[32];
            n[0] = "Default";
            n[1] = "TransparentFX";
            n[2] = "Ignore Raycast";
            n[4] = "Water";
            n[5] = "UI";
            n[8] = "Player";
            n[9] = "Ground";
            n[10] = "Enemies";
            n[11] = "HotSpot";
            n[12] = "Projectile";
            n[13] = "Obstacles";
            return n;
        }

        /// <summary>The layer's index, or -1 when no layer has that name.</summary>
        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < names.Length; i++) if (names[i] != null && names[i] == layerName) return i;
            return -1;
        }

        /// <summary>The mask of the named layers; unknown names add nothing.</summary>
        public static int GetMask(params string[] layerNames)
        {
            int result = 0;
            if (layerNames == null) return 0;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer >= 0) result |= 1 << layer;
            }
            return result;
        }

        /// <summary>Host-facing: gives a layer index (0..31) a name, as the project's layer settings would.</summary>
        public static void DefineLayer(int layer, string layerName)
        {
            if (layer < 0 || layer > 31) throw new ArgumentOutOfRangeException(nameof(layer));
            names[layer] = layerName;
        }
    }

    /// <summary>
    /// Queries against the world shapes of enabled colliders on active objects (boxes as axis-aligned bounds,
    /// spheres and capsules exact). Trigger colliders are hit too. A ray that starts inside a collider does not hit it.
    /// </summary>
    public static class Physics
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = -1;

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            List<RaycastHit> hits = RayHits(origin, direction, maxDistance, layerMask);
            hitInfo = hits.Count > 0 ? hits[0] : default;
            return hits.Count > 0;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask);
        }

        /// <summary>Fills results with the hits along the ray, nearest first, up to the array's length; returns the count.</summary>
        public static int RaycastNonAlloc(Vector3 origin, Vector3 direction, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            List<RaycastHit> hits = RayHits(origin, direction, maxDistance, layerMask);
            int count = Math.Min(hits.Count, results.Length);
            for (int i = 0; i < count; i++) results[i] = hits[i];
            return count;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers)
        {
            return SphereHits(position, radius, layerMask).ToArray();
        }

        /// <summary>Fills results with the colliders touching the sphere, up to the array's length; returns the count.</summary>
        public static int OverlapSphereNonAlloc(Vector3 position, float radius, Collider[] results, int layerMask = AllLayers)
        {
            List<Collider> found = SphereHits(position, radius, layerMask);
            int count = Math.Min(found.Count, results.Length);
            for (int i = 0; i < count; i++) results[i] = found[i];
            return count;
        }

        /// <summary>The two colliders stop touching and stop triggering each other (or start again with ignore false).</summary>
        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true)
        {
            PhysicsWorld.SetIgnored(collider1, collider2, ignore);
        }

        /// <summary>
        /// Host-facing: colliders on the two layers stop touching and triggering each other (or start again with
        /// ignore false), as the project's layer collision settings would say; queries still see them.
        /// </summary>
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            PhysicsWorld.SetLayersIgnored(layer1, layer2, ignore);
        }

        private static bool InMask(Collider c, int layerMask) => ((1 << c.gameObject.layer) & layerMask) != 0;

        private static List<RaycastHit> RayHits(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            if (direction.sqrMagnitude < 1e-12f || maxDistance < 0f) return hits;
            Vector3 dir = direction.normalized;
            foreach (Collider c in PhysicsWorld.LiveColliders())
            {
                if (!InMask(c, layerMask)) continue;
                if (Shapes.Ray(c.GetWorldShape(), origin, dir, maxDistance, out float distance, out Vector3 normal))
                {
                    hits.Add(new RaycastHit { collider = c, distance = distance, point = origin + dir * distance, normal = normal });
                }
            }
            // A stable sort keeps equal distances in scene order.
            List<RaycastHit> sorted = new List<RaycastHit>(hits.Count);
            foreach (RaycastHit h in hits)
            {
                int at = sorted.Count;
                while (at > 0 && sorted[at - 1].distance > h.distance) at--;
                sorted.Insert(at, h);
            }
            return sorted;
        }

        private static List<Collider> SphereHits(Vector3 position, float radius, int layerMask)
        {
            List<Collider> found = new List<Collider>();
            foreach (Collider c in PhysicsWorld.LiveColliders())
            {
                if (InMask(c, layerMask) && Shapes.OverlapsSphere(c.GetWorldShape(), position, radius)) found.Add(c);
            }
            return found;
        }
    }
}
