/*
 * Menu entry for an on/off hotspot. A refresh shows activatedObject when the hotspot is in the
 * Activated state and deactivatedObject otherwise, and a successful action switches the main state
 * back to Playing.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ToggleActivatedMenuItem : MultipleActionMenuItem
{
    public GameObject activatedObject;
    public GameObject deactivatedObject;
    public TMP_Text toggleText;
    
    public override void updateDueToState()
    {
        base.updateDueToState();
        
        bool active = BaseAction.HotSpot.CurrentState == HotSpotStateId.Activated;
        activatedObject.SetActive(active);
        deactivatedObject.SetActive(!active);
    }

    internal override void handleOnAction(HotSpotUseActionType multipleActionType)
    {
        base.handleOnAction(multipleActionType);
        Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
    }
}
