/*
 * An extension that returns a new Vector3 with z set to 0 and x and y kept.
 */
using UnityEngine;

namespace ZenbeNia.Utils
{
	public static class VectorExtensions
	{
		public static Vector3 getVectorWithZeroZ(this Vector3 vec)
		{
			return new Vector3(vec.x, vec.y, 0.0f);
		}
	}
}
