// Stand-in for the shape tests inside Unity's physics engine (no public Unity type): the world shape of a
// collider (an axis-aligned box, or a capsule: segment plus radius, a sphere being a capsule of zero length),
// with overlap, penetration, ray and sphere tests used by the simulation step and the Physics queries.
using System;

namespace UnityEngine
{
    /// <summary>A collider's shape in world space: a box (axis-aligned) or a capsule (segment a-b, radius r).</summary>
    internal struct WorldShape
    {
        public bool isBox;
        public Bounds box;
        public Vector3 a;
        public Vector3 b;
        public float r;

        public static WorldShape Box(Bounds box) => new WorldShape { isBox = true, box = box };

        public static WorldShape Capsule(Vector3 a, Vector3 b, float r)
        {
            Vector3 min = Vector3.Min(a, b) - new Vector3(r, r, r);
            Vector3 max = Vector3.Max(a, b) + new Vector3(r, r, r);
            return new WorldShape { isBox = false, a = a, b = b, r = r, box = new Bounds((min + max) * 0.5f, max - min) };
        }

        /// <summary>The axis-aligned bounds of the shape.</summary>
        public Bounds Bounds => box;
    }

    /// <summary>Geometry of the simple physics: closest points, penetration, rays and spheres.</summary>
    internal static class Shapes
    {
        private const float Tiny = 1e-6f;

        public static Vector3 ClosestOnSegment(Vector3 a, Vector3 b, Vector3 p)
        {
            Vector3 ab = b - a;
            float len2 = ab.sqrMagnitude;
            if (len2 < Tiny) return a;
            float t = Mathf.Clamp01(Vector3.Dot(p - a, ab) / len2);
            return a + ab * t;
        }

        /// <summary>Closest points between segments p1-q1 and p2-q2.</summary>
        public static void ClosestSegmentSegment(Vector3 p1, Vector3 q1, Vector3 p2, Vector3 q2, out Vector3 c1, out Vector3 c2)
        {
            Vector3 d1 = q1 - p1, d2 = q2 - p2, r = p1 - p2;
            float a = d1.sqrMagnitude, e = d2.sqrMagnitude, f = Vector3.Dot(d2, r);
            float s, t;
            if (a < Tiny && e < Tiny)
            {
                c1 = p1;
                c2 = p2;
                return;
            }
            if (a < Tiny)
            {
                s = 0f;
                t = Mathf.Clamp01(f / e);
            }
            else
            {
                float c = Vector3.Dot(d1, r);
                if (e < Tiny)
                {
                    t = 0f;
                    s = Mathf.Clamp01(-c / a);
                }
                else
                {
                    float bb = Vector3.Dot(d1, d2);
                    float denom = a * e - bb * bb;
                    s = denom > Tiny ? Mathf.Clamp01((bb * f - c * e) / denom) : 0f;
                    t = (bb * s + f) / e;
                    if (t < 0f)
                    {
                        t = 0f;
                        s = Mathf.Clamp01(-c / a);
                    }
                    else if (t > 1f)
                    {
                        t = 1f;
                        s = Mathf.Clamp01((bb - c) / a);
                    }
                }
            }
            c1 = p1 + d1 * s;
            c2 = p2 + d2 * t;
        }

        /// <summary>The point of segment a-b nearest the box, and the box point nearest to it (a few refinement passes).</summary>
        public static void ClosestSegmentBox(Vector3 a, Vector3 b, Bounds box, out Vector3 onSegment, out Vector3 onBox)
        {
            onSegment = ClosestOnSegment(a, b, box.center);
            onBox = box.ClosestPoint(onSegment);
            for (int i = 0; i < 4; i++)
            {
                Vector3 next = ClosestOnSegment(a, b, onBox);
                onBox = box.ClosestPoint(next);
                if ((next - onSegment).sqrMagnitude < Tiny * Tiny)
                {
                    onSegment = next;
                    break;
                }
                onSegment = next;
            }
        }

        /// <summary>
        /// Penetration of shape s into shape o: the normal points from o towards s (the way s must move to get out),
        /// depth is how far (negative when apart). Returns false when they are further apart than skin.
        /// </summary>
        public static bool Penetration(WorldShape s, WorldShape o, float skin, out Vector3 normal, out float depth)
        {
            normal = Vector3.up;
            depth = 0f;
            if (!Expand(s.box, skin).Intersects(o.box)) return false;
            if (s.isBox && o.isBox) BoxBox(s.box, o.box, out normal, out depth);
            else if (!s.isBox && o.isBox) CapsuleBox(s, o.box, out normal, out depth);
            else if (s.isBox && !o.isBox)
            {
                CapsuleBox(o, s.box, out normal, out depth);
                normal = -normal;
            }
            else CapsuleCapsule(s, o, out normal, out depth);
            return depth >= -skin;
        }

        private static Bounds Expand(Bounds b, float by) => new Bounds(b.center, b.size + new Vector3(by, by, by) * 2f);

        private static void BoxBox(Bounds s, Bounds o, out Vector3 normal, out float depth)
        {
            float ox = Math.Min(s.max.x, o.max.x) - Math.Max(s.min.x, o.min.x);
            float oy = Math.Min(s.max.y, o.max.y) - Math.Max(s.min.y, o.min.y);
            float oz = Math.Min(s.max.z, o.max.z) - Math.Max(s.min.z, o.min.z);
            Vector3 d = s.center - o.center;
            // When apart on some axis the separation is the most negative overlap; when overlapping, the smallest.
            float least = Math.Min(ox, Math.Min(oy, oz));
            if (least == oy)
            {
                depth = oy;
                normal = new Vector3(0, d.y >= 0 ? 1 : -1, 0);
            }
            else if (least == ox)
            {
                depth = ox;
                normal = new Vector3(d.x >= 0 ? 1 : -1, 0, 0);
            }
            else
            {
                depth = oz;
                normal = new Vector3(0, 0, d.z >= 0 ? 1 : -1);
            }
        }

        private static void CapsuleBox(WorldShape c, Bounds box, out Vector3 normal, out float depth)
        {
            ClosestSegmentBox(c.a, c.b, box, out Vector3 p, out Vector3 q);
            Vector3 diff = p - q;
            float dist = diff.magnitude;
            if (dist > Tiny)
            {
                normal = diff / dist;
                depth = c.r - dist;
                return;
            }
            // The segment reaches inside the box: leave by the nearest face.
            Vector3 mn = box.min, mx = box.max;
            float[] faces = { p.x - mn.x, mx.x - p.x, p.y - mn.y, mx.y - p.y, p.z - mn.z, mx.z - p.z };
            Vector3[] normals = { Vector3.left, Vector3.right, Vector3.down, Vector3.up, Vector3.back, Vector3.forward };
            int best = 3;
            for (int i = 0; i < 6; i++) if (faces[i] < faces[best]) best = i;
            normal = normals[best];
            depth = faces[best] + c.r;
        }

        private static void CapsuleCapsule(WorldShape s, WorldShape o, out Vector3 normal, out float depth)
        {
            ClosestSegmentSegment(s.a, s.b, o.a, o.b, out Vector3 p, out Vector3 q);
            Vector3 diff = p - q;
            float dist = diff.magnitude;
            normal = dist > Tiny ? diff / dist : Vector3.up;
            depth = s.r + o.r - dist;
        }

        /// <summary>True when the shape reaches into the sphere.</summary>
        public static bool OverlapsSphere(WorldShape s, Vector3 center, float radius)
        {
            if (s.isBox) return (s.box.ClosestPoint(center) - center).sqrMagnitude <= radius * radius;
            float reach = radius + s.r;
            return (ClosestOnSegment(s.a, s.b, center) - center).sqrMagnitude <= reach * reach;
        }

        /// <summary>Ray (unit direction) against the shape; a ray starting inside the shape does not hit it.</summary>
        public static bool Ray(WorldShape s, Vector3 origin, Vector3 dir, float maxDistance, out float distance, out Vector3 normal)
        {
            return s.isBox ? RayBox(s.box, origin, dir, maxDistance, out distance, out normal)
                           : RayCapsule(s.a, s.b, s.r, origin, dir, maxDistance, out distance, out normal);
        }

        private static bool RayBox(Bounds box, Vector3 o, Vector3 d, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f;
            normal = Vector3.zero;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            int axis = -1;
            float sign = 0f;
            Vector3 mn = box.min, mx = box.max;
            for (int i = 0; i < 3; i++)
            {
                float oi = i == 0 ? o.x : i == 1 ? o.y : o.z;
                float di = i == 0 ? d.x : i == 1 ? d.y : d.z;
                float lo = i == 0 ? mn.x : i == 1 ? mn.y : mn.z;
                float hi = i == 0 ? mx.x : i == 1 ? mx.y : mx.z;
                if (Math.Abs(di) < Tiny)
                {
                    if (oi < lo || oi > hi) return false;
                    continue;
                }
                float t1 = (lo - oi) / di, t2 = (hi - oi) / di;
                float near = Math.Min(t1, t2), far = Math.Max(t1, t2);
                if (near > tmin)
                {
                    tmin = near;
                    axis = i;
                    sign = di > 0 ? -1f : 1f;
                }
                if (far < tmax) tmax = far;
                if (tmin > tmax) return false;
            }
            if (axis < 0 || tmin < 0f || tmin > maxDistance) return false;
            distance = tmin;
            normal = axis == 0 ? new Vector3(sign, 0, 0) : axis == 1 ? new Vector3(0, sign, 0) : new Vector3(0, 0, sign);
            return true;
        }

        private static bool RaySphere(Vector3 c, float r, Vector3 o, Vector3 d, out float t)
        {
            t = 0f;
            Vector3 m = o - c;
            float b = Vector3.Dot(m, d);
            float cc = m.sqrMagnitude - r * r;
            if (cc <= 0f) return false;
            if (b > 0f) return false;
            float disc = b * b - cc;
            if (disc < 0f) return false;
            t = -b - (float)Math.Sqrt(disc);
            return t >= 0f;
        }

        private static bool RayCapsule(Vector3 a, Vector3 b, float r, Vector3 o, Vector3 d, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f;
            normal = Vector3.zero;
            if ((ClosestOnSegment(a, b, o) - o).sqrMagnitude <= r * r) return false;
            float best = float.PositiveInfinity;
            Vector3 ab = b - a;
            float len2 = ab.sqrMagnitude;
            if (len2 > Tiny)
            {
                // The side of the cylinder: solve |(o + t d - a) x axis|^2 = r^2 with the point inside the segment.
                Vector3 axis = ab / (float)Math.Sqrt(len2);
                Vector3 ao = o - a;
                Vector3 dPerp = d - axis * Vector3.Dot(d, axis);
                Vector3 oPerp = ao - axis * Vector3.Dot(ao, axis);
                float qa = dPerp.sqrMagnitude, qb = 2f * Vector3.Dot(dPerp, oPerp), qc = oPerp.sqrMagnitude - r * r;
                float disc = qb * qb - 4f * qa * qc;
                if (qa > Tiny && disc >= 0f)
                {
                    float t = (-qb - (float)Math.Sqrt(disc)) / (2f * qa);
                    if (t >= 0f)
                    {
                        float along = Vector3.Dot(ao + d * t, axis);
                        if (along >= 0f && along * along <= len2) best = t;
                    }
                }
            }
            if (RaySphere(a, r, o, d, out float ta) && ta < best) best = ta;
            if (len2 > Tiny && RaySphere(b, r, o, d, out float tb) && tb < best) best = tb;
            if (float.IsPositiveInfinity(best) || best > maxDistance) return false;
            distance = best;
            Vector3 point = o + d * best;
            normal = (point - ClosestOnSegment(a, b, point)).normalized;
            return true;
        }
    }
}
