/*
 * Returns every declared value of enum T as a typed array.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace ZenbeNia.Utils
{
  public class EnumUtil
  {
    public static IEnumerable<T> GetValues<T>()
    {
      return (T[])Enum.GetValues(typeof(T));
    }
  }
}
