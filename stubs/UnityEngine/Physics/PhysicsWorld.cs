// Stand-in for the simulation inside Unity's physics engine (no public Unity type): each fixed step it moves the
// non-kinematic rigidbodies, pushes them out of solid colliders, and sends the trigger and collision messages.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// The fixed step, hooked on EngineLoop.PhysicsStepHook:
    /// 1. non-kinematic bodies take their forces, impulses and gravity and move (velocity) and turn (angular velocity);
    /// 2. every pair of live colliders is tested: a pair with a trigger overlaps or not (trigger messages); a pair of
    ///    solid colliders where at least one belongs to a non-kinematic body touches or not (collision messages) and is
    ///    pushed apart along the contact normal, the velocity into the contact removed and the sliding slowed by friction;
    /// 3. messages: OnTriggerEnter/Stay/Exit(Collider) and OnCollisionEnter/Stay/Exit(Collision) to the collider's
    ///    object and to its rigidbody's object when that is another one; Exit also when a collider is disabled,
    ///    deactivated or destroyed.
    /// Triggers: Unity fires them only when one side has a Rigidbody or a CharacterController (on its object or a
    /// parent). Here they also fire when a side has neither but has moved since the physics first saw it (moved by
    /// its script): the host's scene need not add rigidbodies to every moving thing, while colliders that never move
    /// (floors, walls, trigger volumes laid over them) stay quiet with each other as in the engine. Colliders on one
    /// object or one rigidbody never pair. No ground plane is assumed: bodies fall until a collider stops them.
    /// </summary>
    internal static class PhysicsWorld
    {
        /// <summary>Solid colliders this close still touch (keeps resting contacts steady).</summary>
        private const float Skin = 0.01f;
        private const float Friction = 0.6f;
        /// <summary>Angular velocity lost per second while a body rests on something.</summary>
        private const float ContactSpinDamping = 5f;
        private const int SolverPasses = 4;

        private sealed class Entry
        {
            public Collider collider;
            public Rigidbody body;
            public bool dynamic;
            public bool movable;
            public GameObject go;
        }

        private sealed class PairRecord
        {
            public Collider a;
            public Collider b;
            public bool trigger;
            public Vector3 relativeVelocity;
            public (int, int, bool) Key => (a.GetInstanceID(), b.GetInstanceID(), trigger);
        }

        private static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
        /// <summary>Pairs of layers that never touch or trigger each other (the project's layer collision settings).</summary>
        private static readonly HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
        /// <summary>Where each live collider was first seen, and whether it has moved since.</summary>
        private static Dictionary<Collider, (Bounds first, bool moved)> seen = new Dictionary<Collider, (Bounds, bool)>(ReferenceEqualityComparer.Instance);
        private static List<PairRecord> previous = new List<PairRecord>();
        private static HashSet<GameObject> registered = new HashSet<GameObject>();

        [ModuleInitializer]
        internal static void Install()
        {
            EngineLoop.PhysicsStepHook += Step;
            EngineLoop.ResetHook += Forget;
        }

        /// <summary>The engine's Reset: contacts, ignored pairs and first positions of the run before are dropped.</summary>
        private static void Forget()
        {
            ignored.Clear();
            ignoredLayers.Clear();
            seen.Clear();
            previous.Clear();
            registered.Clear();
        }

        private static (int, int) PairKey(Collider a, Collider b)
        {
            int x = a.GetInstanceID(), y = b.GetInstanceID();
            return x < y ? (x, y) : (y, x);
        }

        internal static void SetIgnored(Collider a, Collider b, bool ignore)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return;
            if (ignore) ignored.Add(PairKey(a, b));
            else ignored.Remove(PairKey(a, b));
        }

        internal static void SetLayersIgnored(int a, int b, bool ignore)
        {
            if (ignore) ignoredLayers.Add((Math.Min(a, b), Math.Max(a, b)));
            else ignoredLayers.Remove((Math.Min(a, b), Math.Max(a, b)));
        }

        /// <summary>Enabled colliders on active, live scene objects, in scene order.</summary>
        internal static List<Collider> LiveColliders()
        {
            List<Collider> list = new List<Collider>();
            foreach (GameObject go in EngineLoop.AllGameObjects)
            {
                if (go.isDestroyed || go.isAsset || !go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                {
                    if (c is Collider col && col.IsLive) list.Add(col);
                }
            }
            return list;
        }

        private static bool HasCharacterController(GameObject go)
        {
            for (Transform t = go.transformComponent; t != null; t = t.parentRef)
            {
                foreach (Component c in t.gameObject.components)
                {
                    if (c is CharacterController && !c.isDestroyed) return true;
                }
            }
            return false;
        }

        // ---- The step ---------------------------------------------------------------------------------------

        internal static void Step(float dt)
        {
            registered = new HashSet<GameObject>(EngineLoop.AllGameObjects, ReferenceEqualityComparer.Instance);

            foreach (GameObject go in EngineLoop.AllGameObjects)
            {
                if (go.isDestroyed || go.isAsset || !go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                {
                    if (c is Rigidbody rb && !rb.isDestroyed) Integrate(rb, dt);
                }
            }

            List<Entry> entries = new List<Entry>();
            List<WorldShape> shapeList = new List<WorldShape>();
            Dictionary<Collider, (Bounds, bool)> nowSeen = new Dictionary<Collider, (Bounds, bool)>(ReferenceEqualityComparer.Instance);
            foreach (Collider c in LiveColliders())
            {
                WorldShape shape = c.GetWorldShape();
                bool moved = false;
                Bounds first = shape.Bounds;
                if (seen.TryGetValue(c, out var was))
                {
                    first = was.first;
                    moved = was.moved || first.center != shape.Bounds.center || first.extents != shape.Bounds.extents;
                }
                nowSeen[c] = (first, moved);
                Rigidbody rb = c.attachedRigidbody;
                entries.Add(new Entry
                {
                    collider = c,
                    body = rb,
                    dynamic = rb != null && !rb.isKinematic,
                    movable = rb != null || moved || HasCharacterController(c.gameObject),
                    go = c.gameObject
                });
                shapeList.Add(shape);
            }
            seen = nowSeen;

            List<PairRecord> current = new List<PairRecord>();
            List<(Entry, Entry)> contacts = new List<(Entry, Entry)>();
            WorldShape[] shapes = shapeList.ToArray();

            for (int i = 0; i < entries.Count; i++)
            {
                Entry ea = entries[i];
                for (int j = i + 1; j < entries.Count; j++)
                {
                    Entry eb = entries[j];
                    if (ReferenceEquals(ea.go, eb.go)) continue;
                    if (ea.body != null && ReferenceEquals(ea.body, eb.body)) continue;
                    if (ignored.Contains(PairKey(ea.collider, eb.collider))) continue;
                    if (ignoredLayers.Contains((Math.Min(ea.go.layer, eb.go.layer), Math.Max(ea.go.layer, eb.go.layer)))) continue;
                    bool trigger = ea.collider.isTrigger || eb.collider.isTrigger;
                    if (trigger)
                    {
                        if (!ea.movable && !eb.movable) continue;
                        if (Shapes.Penetration(shapes[i], shapes[j], 0f, out _, out float depth) && depth > 0f)
                        {
                            current.Add(MakeRecord(ea.collider, eb.collider, true, Vector3.zero));
                        }
                    }
                    else
                    {
                        if (!ea.dynamic && !eb.dynamic) continue;
                        if (Shapes.Penetration(shapes[i], shapes[j], Skin, out _, out _))
                        {
                            Vector3 rel = VelocityOf(ea) - VelocityOf(eb);
                            current.Add(MakeRecord(ea.collider, eb.collider, false, rel));
                            contacts.Add((ea, eb));
                        }
                    }
                }
            }

            Resolve(contacts, dt);
            SendMessages(current);
        }

        private static Vector3 VelocityOf(Entry e) => e.dynamic ? e.body.linearVelocity : Vector3.zero;

        /// <summary>Pairs are kept with the lower instance id first, so a pair has one record whatever the scene order.</summary>
        private static PairRecord MakeRecord(Collider x, Collider y, bool trigger, Vector3 relativeVelocity)
        {
            bool swap = x.GetInstanceID() > y.GetInstanceID();
            return new PairRecord
            {
                a = swap ? y : x,
                b = swap ? x : y,
                trigger = trigger,
                relativeVelocity = swap ? -relativeVelocity : relativeVelocity
            };
        }

        private static void Integrate(Rigidbody rb, float dt)
        {
            if (rb.isKinematic)
            {
                rb.ClearPending();
                return;
            }
            Vector3 v = rb.linearVelocity + rb.pendingVelocityChange + rb.pendingAcceleration * dt;
            if (rb.useGravity) v += Physics.gravity * dt;
            Vector3 w = rb.angularVelocity + rb.pendingAngularVelocityChange + rb.pendingAngularAcceleration * dt;
            rb.ClearPending();
            w *= Math.Max(0f, 1f - Rigidbody.AngularDamping * dt);
            if (w.magnitude > Rigidbody.MaxAngularVelocity) w = w.normalized * Rigidbody.MaxAngularVelocity;
            v = rb.MaskPosition(v);
            w = rb.MaskRotation(w);
            rb.linearVelocity = v;
            rb.angularVelocity = w;

            Transform t = rb.transform;
            if (v.sqrMagnitude > 0f) t.position += v * dt;
            float turn = w.magnitude;
            if (turn > 1e-6f) t.rotation = Quaternion.AngleAxis(turn * dt * Mathf.Rad2Deg, w / turn) * t.rotation;
        }

        /// <summary>
        /// Pushes touching bodies apart (a few passes, shapes re-read after each move). In the first pass the velocity
        /// into the contact is removed (an inelastic hit shared by inverse mass) and sliding is slowed by friction.
        /// </summary>
        private static void Resolve(List<(Entry, Entry)> contacts, float dt)
        {
            Vector3 up = Physics.gravity.sqrMagnitude > 0f ? -Physics.gravity.normalized : Vector3.up;
            for (int pass = 0; pass < SolverPasses; pass++)
            {
                bool moved = false;
                foreach ((Entry ea, Entry eb) in contacts)
                {
                    if (!Shapes.Penetration(ea.collider.GetWorldShape(), eb.collider.GetWorldShape(), Skin, out Vector3 n, out float depth)) continue;
                    float wa = ea.dynamic ? 1f / Math.Max(ea.body.mass, 1e-4f) : 0f;
                    float wb = eb.dynamic ? 1f / Math.Max(eb.body.mass, 1e-4f) : 0f;
                    float wsum = wa + wb;
                    if (wsum <= 0f) continue;

                    if (pass == 0)
                    {
                        Vector3 va = VelocityOf(ea), vb = VelocityOf(eb);
                        Vector3 rel = va - vb;
                        float vn = Vector3.Dot(rel, n);
                        if (vn < 0f)
                        {
                            Vector3 tangent = rel - n * vn;
                            float slide = tangent.magnitude;
                            float slow = Math.Min(slide, Friction * -vn);
                            Vector3 change = -n * vn - (slide > 1e-6f ? tangent / slide * slow : Vector3.zero);
                            if (ea.dynamic) ea.body.linearVelocity = ea.body.MaskPosition(va + change * (wa / wsum));
                            if (eb.dynamic) eb.body.linearVelocity = eb.body.MaskPosition(vb - change * (wb / wsum));
                        }
                        float damp = Math.Max(0f, 1f - ContactSpinDamping * dt);
                        if (ea.dynamic && Vector3.Dot(n, up) > 0.5f) ea.body.angularVelocity *= damp;
                        if (eb.dynamic && Vector3.Dot(-n, up) > 0.5f) eb.body.angularVelocity *= damp;
                    }

                    if (depth > 0f)
                    {
                        if (ea.dynamic) ea.body.transform.position += ea.body.MaskPosition(n * (depth * wa / wsum));
                        if (eb.dynamic) eb.body.transform.position -= eb.body.MaskPosition(n * (depth * wb / wsum));
                        moved = true;
                    }
                }
                if (!moved && pass > 0) break;
            }
        }

        // ---- Messages -------------------------------------------------------------------------------------

        private static void SendMessages(List<PairRecord> current)
        {
            Dictionary<(int, int, bool), PairRecord> before = new Dictionary<(int, int, bool), PairRecord>();
            foreach (PairRecord r in previous) before[r.Key] = r;
            HashSet<(int, int, bool)> now = new HashSet<(int, int, bool)>();
            foreach (PairRecord r in current) now.Add(r.Key);
            previous = current;

            foreach (PairRecord r in before.Values)
            {
                if (now.Contains(r.Key)) continue;
                if (r.trigger) SendTrigger(r, "OnTriggerExit");
                else SendCollision(r, "OnCollisionExit");
            }
            foreach (PairRecord r in current)
            {
                bool stay = before.ContainsKey(r.Key);
                if (r.trigger) SendTrigger(r, stay ? "OnTriggerStay" : "OnTriggerEnter");
                else SendCollision(r, stay ? "OnCollisionStay" : "OnCollisionEnter");
            }
        }

        private static void SendTrigger(PairRecord r, string message)
        {
            Deliver(r.a, message, r.b);
            Deliver(r.b, message, r.a);
        }

        private static void SendCollision(PairRecord r, string message)
        {
            Deliver(r.a, message, new Collision(r.b, r.relativeVelocity));
            Deliver(r.b, message, new Collision(r.a, -r.relativeVelocity));
        }

        /// <summary>To the collider's object, and to its rigidbody's object when that is another one.</summary>
        private static void Deliver(Collider receiver, string message, object arg)
        {
            GameObject go = receiver.gameObjectRef;
            if (go == null || !registered.Contains(go)) return;
            Rigidbody rb = go.GetComponentInParent<Rigidbody>(true);
            EngineLoop.SendToBehaviours(go, message, arg);
            if (rb != null && !ReferenceEquals(rb.gameObjectRef, go) && registered.Contains(rb.gameObjectRef))
            {
                EngineLoop.SendToBehaviours(rb.gameObjectRef, message, arg);
            }
        }
    }
}
