/*
 * Parent marker for a menu item, tagged with a hotspot use type.
 */
using UnityEngine;

public class MenuItemParentObject : MonoBehaviour
{ 
    public HotSpotUseType type;
}
