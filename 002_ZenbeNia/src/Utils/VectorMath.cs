using System.Collections.Generic;
using UnityEngine;

namespace ZenbeNia.Utils
{
  public class VectorMath
  {
    /// <summary>
    /// Mean of the points; a null or empty list gives zero. E.g. (0,0,0) and (2,4,0) give (1,2,0).
    /// </summary>
    public static Vector3 CenterOfVectors(List<Vector3> vectors)
    {
      Vector3 sum = Vector3.zero;
      if (vectors == null || vectors.Count == 0)
      {
        return sum;
      }

      foreach (Vector3 vec in vectors)
      {
        sum += vec;
      }
      return sum / vectors.Count;
    }

    /// <summary>
    /// lineVec must be unit length for the dot product to be the distance along the line. E.g.
    /// linePoint (0,0,0), lineVec (1,0,0) and point (3,5,0) give (3,0,0).
    /// </summary>
    public static Vector3 ProjectPointOnLine(Vector3 linePoint, Vector3 lineVec, Vector3 point)
    {
      float distanceFromPointToLine = Vector3.Dot(point - linePoint, lineVec);

      return linePoint + lineVec * distanceFromPointToLine;
    }

    /// <summary>
    /// Clamps the projection to the segment ends; equal endpoints give linePoint1.
    /// </summary>
    public static Vector3 ProjectPointOnLineSegment(Vector3 linePoint1, Vector3 linePoint2, Vector3 point)
    {
      Vector3 vector = linePoint2 - linePoint1;

      Vector3 projectedPoint = ProjectPointOnLine(linePoint1, vector.normalized, point);

      int side = PointOnWhichSideOfLineSegment(linePoint1, linePoint2, projectedPoint);

      //The projected point is on the line segment
      if (side == 0)
      {
        return projectedPoint;
      }

      if (side == 1)
      {
        return linePoint1;
      }

      if (side == 2)
      {
        return linePoint2;
      }

      return Vector3.zero;
    }



    /// <summary>
    /// Assumes point lies on the line through the segment. 0 is inside, 1 at or behind linePoint1,
    /// 2 beyond linePoint2. For segment (0,0)-(4,0): (2,0) gives 0, (0,0) and (-1,0) give 1, (6,0)
    /// gives 2.
    /// </summary>
    public static int PointOnWhichSideOfLineSegment(Vector3 linePoint1, Vector3 linePoint2, Vector3 point)
    {
      Vector3 lineVec = linePoint2 - linePoint1;
      Vector3 pointVec = point - linePoint1;

      float dot = Vector3.Dot(pointVec, lineVec);

      //point is on side of linePoint2, compared to linePoint1
      if (dot > 0)
      {

        //point is not on the line segment and it is on the side of linePoint2
        if (pointVec.magnitude > lineVec.magnitude)
        {
          // Comparing lengths works only because point is on the line; exactly at linePoint2
          // counts as inside.
          return 2;
        }
        else
        {
          //Point is on the line segment
          return 0;
        }
      }
      else
      {
        return 1;
      }
    }

    //--------------Only for 2D

    //Returns true if line segment between point1 and point2 intersect with line segment between point3 and point4
    public static bool FasterLineSegmentIntersection(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4)
    {
      // f1/f2 is the position along p1→p2 and f3/f4 the position along p3→p4. Both must lie in
      // [0,1], tested by sign without dividing. Zero denominators, meaning parallel or collinear,
      // give false. Touching endpoints count as intersecting.
      Vector2 v1 = p2 - p1;
      Vector2 v2 = p3 - p4;
      Vector2 v3 = p1 - p3;

      float f1 = v2.y * v3.x - v2.x * v3.y;
      float f2 = v1.y * v2.x - v1.x * v2.y;

      float f3 = v1.x * v3.y - v1.y * v3.x;
      float f4 = v1.y * v2.x - v1.x * v2.y;

      bool intersect = true;

      if (f2 == 0 || f4 == 0)
      {
        intersect = false;
      }
      else
      {
        if (f2 > 0)
        {
          if (f1 < 0 || f1 > f2)
          {
            intersect = false;
          }
        }
        else if (f1 > 0 || f1 < f2)
        {
          intersect = false;
        }

        if (f4 > 0)
        {
          if (f3 < 0 || f3 > f4)
          {
            intersect = false;
          }
        }
        else if (f3 > 0 || f3 < f4)
        {
          intersect = false;
        }
      }

      return intersect;
    }

    //Vector3 -> z är 0 alltid för 2D
    public static bool LineLineIntersection(out Vector3 intersection, Vector3 linePoint1, Vector3 lineVec1, Vector3 linePoint2, Vector3 lineVec2)
    {
      // Infinite lines; direction vectors need not be unit length, and s is in units of lineVec1.
      // E.g. (0,0,0) along (1,0,0) and (2,-1,0) along (0,1,0): s = 2, intersection (2,0,0). The
      // 0.0001 tolerances are absolute, so they depend on scale. On false, intersection is zero.
      Vector3 lineVec3 = linePoint2 - linePoint1;
      Vector3 crossVec1and2 = Vector3.Cross(lineVec1, lineVec2);
      Vector3 crossVec3and2 = Vector3.Cross(lineVec3, lineVec2);

      float planarFactor = Vector3.Dot(lineVec3, crossVec1and2);

      //Is coplanar and not parallel
      if (Mathf.Abs(planarFactor) < 0.0001f && crossVec1and2.sqrMagnitude > 0.0001f)
      {
        float s = Vector3.Dot(crossVec3and2, crossVec1and2) / crossVec1and2.sqrMagnitude;
        intersection = linePoint1 + (lineVec1 * s);
        return true;
      }

      intersection = Vector3.zero;
      return false;
    }

    /// <summary>
    /// Segment test in XY only; z is ignored. intersection is written only on true, and only its x
    /// and y.
    /// </summary>
    public static bool LineIntersection(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, ref Vector3 intersection)
    {
      float Ax, Bx, Cx, Ay, By, Cy, d, e, f, num;
      float x1lo, x1hi, y1lo, y1hi;

      Ax = p2.x - p1.x;
      Bx = p3.x - p4.x;

      // X bound box test/
      if (Ax < 0)
      {
        x1lo = p2.x; x1hi = p1.x;
      }
      else
      {
        x1hi = p2.x; x1lo = p1.x;
      }

      // Bx is p3.x - p4.x, so positive means p4 is the low end.
      if (Bx > 0)
      {
        if (x1hi < p4.x || p3.x < x1lo) return false;
      }
      else
      {
        if (x1hi < p3.x || p4.x < x1lo) return false;
      }

      Ay = p2.y - p1.y;
      By = p3.y - p4.y;

      // Y bound box test/
      if (Ay < 0)
      {
        y1lo = p2.y; y1hi = p1.y;
      }
      else
      {
        y1hi = p2.y; y1lo = p1.y;
      }

      if (By > 0)
      {
        if (y1hi < p4.y || p3.y < y1lo) return false;
      }
      else
      {
        if (y1hi < p3.y || p4.y < y1lo) return false;
      }

      Cx = p1.x - p3.x;
      Cy = p1.y - p3.y;
      // alpha = d/f runs along p1→p2 and beta = e/f along p3→p4; each test keeps it within [0,1]
      // for either sign of f.
      d = By * Cx - Bx * Cy;  // alpha numerator//
      f = Ay * Bx - Ax * By;  // both denominator//

      // alpha tests//
      if (f > 0)
      {
        if (d < 0 || d > f) return false;
      }
      else
      {
        if (d > 0 || d < f) return false;
      }

      e = Ax * Cy - Ay * Cx;  // beta numerator//

      // beta tests //
      if (f > 0)
      {
        if (e < 0 || e > f) return false;
      }
      else
      {
        if (e > 0 || e < f) return false;
      }

      // check if they are parallel
      if (f == 0) return false;

      // compute intersection coordinates //
      num = d * Ax;
      // f == 0 reaches the check above only when d and e are also 0 (collinear), so the division
      // is never by zero. E.g. p1 (0,0), p2 (4,0), p3 (2,-1), p4 (2,1): d = 4, f = 8, x = 0 + 16/8
      // = 2.
      intersection.x = p1.x + num / f;
      num = d * Ay;
      intersection.y = p1.y + num / f;
      return true;
    }

    //Used when exchanging units between ui and world
    public static Vector2 WorldToCanvasPosition(Canvas canvas, Camera camera, Vector3 position)
    {
      //Vector position (percentage from 0 to 1) considering camera size.
      //For example (0,0) is lower left, middle is (0.5,0.5)
      Vector2 temp = camera.WorldToViewportPoint(position);

      //Calculate position considering our percentage, using our canvas size
      //So if canvas size is (1100,500), and percentage is (0.5,0.5), current value will be (550,250)
      temp.x *= canvas.GetComponent<RectTransform>().sizeDelta.x;
      // sizeDelta is the canvas size for a root canvas.
      temp.y *= canvas.GetComponent<RectTransform>().sizeDelta.y;

      // Measured from the canvas's lower-left corner, not from its centre.
      return temp;
    }
  }
}
