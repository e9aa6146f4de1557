/*
 * Extension that maps an exact unit direction to the matching Selectable navigation lookup. Any
 * other vector, such as a diagonal or (2,0), returns null.
 */
using UnityEngine;
using UnityEngine.UI;

public static class SelectableUtil
{
    public static Selectable findSelectableInExplicitDir(this Selectable obj, Vector2 dir){
        if(Vector2.left.Equals(dir)){
            return obj.FindSelectableOnLeft();
        }
        if(Vector2.right.Equals(dir)){
            return obj.FindSelectableOnRight();
        }
        if(Vector2.up.Equals(dir)){
            return obj.FindSelectableOnUp();
        }
        if(Vector2.down.Equals(dir)){
            return obj.FindSelectableOnDown();
        }
        return null;
    }
}
