using UnityEngine;

namespace ZenbeNia.ComponentObject
{
  /// <summary>
  /// Marks a child object with a ComponentId.
  /// </summary>
  public class ComponentObject : MonoBehaviour
  {
    public ComponentId componentId;

    /// <summary>
    /// The first marked object with the id below parent (inactive ones included), or null.
    /// </summary>
    public static ComponentObject getFirstInChildren(Transform parent, ComponentId id)
    {
      foreach (ComponentObject componentObject in parent.GetComponentsInChildren<ComponentObject>(true))
      {
        if (componentObject.componentId == id)
        {
          return componentObject;
        }
      }
      return null;
    }
  }
}
