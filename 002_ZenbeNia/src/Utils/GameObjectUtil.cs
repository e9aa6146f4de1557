/*
 * Stateless helpers for Unity hierarchies. They toggle children's active state or renderer
 * visibility, find a tagged descendant or the nearest ancestor with a component, build a
 * slash-separated path name, and gather components across every loaded scene. Each works only from
 * the objects it is given, even though the class derives from MonoBehaviour.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

namespace ZenbeNia.Utils
{
  public class GameObjectUtil : MonoBehaviour
  {
    public static void setActiveOnChildren(GameObject gameObject, bool shouldBeActive)
    {
      // Only direct children are toggled; grandchildren keep their own active flags.
      for (int i = 0; i < gameObject.transform.childCount; i++)
      {
        gameObject.transform.GetChild(i).gameObject.SetActive(shouldBeActive);
      }
    }

    public static void setVisibleOnChildren(GameObject gameObject, bool shouldBeVisible, List<Type> ignoreObjectsWithComponents = null)
    {
      List<Renderer> allRenderersInChildren = new List<Renderer>();

      // Renderers on the object itself are skipped. Those under its children are affected,
      // inactive ones included.
      for (int i = 0; i < gameObject.transform.childCount; i++)
      {
        allRenderersInChildren.AddRange(gameObject.transform.GetChild(i).GetComponentsInChildren<Renderer>(true));
      }

      foreach (Renderer renderer in allRenderersInChildren)
      {
        bool shouldIgnore = false;

        if (ignoreObjectsWithComponents != null)
        {
          foreach (Type ignoreObjectsWithComponentType in ignoreObjectsWithComponents)
          {
            // A renderer is skipped if its own GameObject has a component of any listed type;
            // parent objects are not checked.
            if (renderer.GetComponent(ignoreObjectsWithComponentType) != null)
            {
              shouldIgnore = true;
              break;
            }
          }
        }

        // LineRenderers are left untouched whatever the ignore list holds.
        if (renderer is LineRenderer || shouldIgnore)
        {
          continue;
        }
        renderer.enabled = shouldBeVisible;
      }
    }

    public static GameObject getChildWithTag(GameObject gameObject, string tag)
    {
      // The search includes the object itself and inactive descendants, and the first match in
      // GetComponentsInChildren order is returned.
      foreach (Transform child in gameObject.GetComponentsInChildren<Transform>(true))
      {
        if (child.gameObject.tag.Equals(tag))
        {
          return child.gameObject;
        }
      }
      return null;
    }

    public static T findFirstParentObjectOfType<T>(GameObject gameObject)
    {
      // Starting at the parent means a component on the object itself is ignored. If no ancestor
      // has one, the result is default(T), which is null for reference types.
      var currentTransform = gameObject.transform.parent;

      while (currentTransform != null)
      {
        var wantedMonoBehaviour = currentTransform.GetComponent<T>();
        if (wantedMonoBehaviour != null)
        {
          return wantedMonoBehaviour;
        }
        currentTransform = currentTransform.parent;
      }
      return default(T);
    }

    /// <summary>
    /// For Child under Parent under Root, the result is Root/Parent/Child.
    /// </summary>
    public static string getPathName(Transform item)
    {
      string pathName = "";
      pathName = item.gameObject.name;
      var itemTransform = item;

      while (itemTransform.parent != null)
      {
        itemTransform = itemTransform.parent;
        pathName = itemTransform.gameObject.name + "/" + pathName;
      }
      return pathName;
    }

    /// <summary>
    /// Searches every loaded scene and, unless told otherwise, inactive objects too.
    /// </summary>
    public static List<T> getAllObjectsOfTypeInScene<T>(bool includeInactive = true)
    {
      List<T> objectsOfTypeList = new List<T>();

      for (int i = 0; i < SceneManager.sceneCount; i++)
      {
        List<GameObject> rootGameObjectsInScene = new List<GameObject>();
        SceneManager.GetSceneAt(i).GetRootGameObjects(rootGameObjectsInScene);

        for (int j = 0; j < rootGameObjectsInScene.Count; j++)
        {
          objectsOfTypeList.AddRange(rootGameObjectsInScene[j].GetComponentsInChildren<T>(includeInactive));
        }
      }

      return objectsOfTypeList;
    }
  }
}
