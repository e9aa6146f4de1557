using UnityEngine;

namespace ZenbeNia.ComponentObject
{
  /// <summary>
  /// Marks the root below which a prefab's ComponentObjects are looked up.
  /// </summary>
  public class ComponentParentObject : MonoBehaviour
  {
  }
}
