/*
 * Holds a camera placement as height and radius; equality compares both floats exactly, so values
 * differing only by rounding are unequal and usually hash differently.
 */
using System;
using Unity.Cinemachine;
using UnityEngine;

public struct CameraPositionData
{
    public float height;
    public float radius;
    public CameraPositionData(float height, float radius)
    {
        this.height = height;
        this.radius = radius;
    }

    public override bool Equals(object obj)
    {
        return obj is CameraPositionData positions &&
               height == positions.height &&
               radius == positions.radius;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(height, radius);
    }
}
