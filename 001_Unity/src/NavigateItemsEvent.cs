/*
 * Event carrying a navigation direction and the menu it targets. The action menu handler ignores
 * other MenuIds.
 */
using ZenbeNia;
using UnityEngine;

public class NavigateItemsEvent : GameEvent
{
    private readonly MenuId menuId;
    private readonly Vector2 dir;
    
    public NavigateItemsEvent(MenuId menuId, Vector2 dir)
    {
        this.dir = dir;
        this.menuId = menuId;
    }

    public Vector2 Dir => dir;

    public MenuId MenuId => menuId;
}
