/*
 * Changes which use actions a hot spot offers depending on the equipped backpack: the inspector
 * list applies whenever the game state's backpack type is anything other than None.
 */
using System.Collections.Generic;
using UnityEngine;

public class BackpackHotSpot : HotSpot
{
    [SerializeField] private List<HotSpotUseAction> useActionsWhenBackpackEquipped;

    public override List<HotSpotUseAction> UseActions
    {
        get
        {
            // Only ItemId.None falls back to the base list.
            if (GameCommon.Instance.GameState.CurrentBackpackType == ItemId.None)
            {
                return base.UseActions;
            }
            else
            {
                return useActionsWhenBackpackEquipped;
            }
            
        }
    }
}
