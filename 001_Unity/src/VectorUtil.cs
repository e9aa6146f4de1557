/*
 * Rotates a direction about world up; 90 degrees turns (0,0,1) into (1,0,0).
 */
using UnityEngine;

public static class VectorUtil
{
    public static Vector3 RotateVectorAroundY(Vector3 direction, float degrees){
        Quaternion rotation = Quaternion.AngleAxis(degrees, Vector3.up);
        return rotation * direction;
    }
}
