/*
 * Extension helpers on GameObject that build a slash-separated hierarchy path and find components
 * of a given type on the other children of the same parent.
 */
using System.Collections.Generic;
using UnityEngine;

public static class GameObjectUtilExtra
{

    public static string getGameObjectPath(this GameObject obj)
    {
        string path = "/" + obj.name;
        // Walks up to the root, prepending each ancestor; an object Child under Root yields
        // "/Root/Child".
        while (obj.transform.parent != null)
        {
            obj = obj.transform.parent.gameObject;
            path = "/" + obj.name + path;
        }
        return path;
    }

    public static List<T> GetSiblings<T>(this GameObject obj) where T : Component
    {
        List<T> siblings = new List<T>();
        // A root object has no parent and so no siblings; the list comes back empty, never null.
        if (obj.transform.parent != null)
        {
            foreach (Transform child in obj.transform.parent)
            {
                if (child == obj.transform) continue;
                T sibling = child.GetComponent<T>();
                if (sibling != null)
                    siblings.Add(sibling);

            }
        }
        return siblings;
    }

    public static T GetFirstSibling<T>(this GameObject obj) where T : Component
    {
        if (obj.transform.parent != null)
        {
            // Returns the first match in child order, skipping the object itself; null when
            // nothing matches or there is no parent.
            foreach (Transform child in obj.transform.parent)
            {
                if (child == obj.transform) continue;
                T sibling = child.GetComponent<T>();
                if (sibling != null)
                    return sibling;

            }
        }
        return null;
    }
}
