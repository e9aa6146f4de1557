/*
 * Picks a random element from a list using Unity's random generator, or returns the default of T
 * when the list is null or empty.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZenbeNia
{
  public class OwnRandom
  {
    public static T getRandomValueFromList<T>(List<T> list)
    {
      if (list != null && list.Count > 0)
      {
        // The integer overload excludes the upper bound, so the index stays within 0..Count-1.
        int randomIndex = UnityEngine.Random.Range(0, list.Count);
        return list[randomIndex];
      }

      return default(T);
    }
  }
}
