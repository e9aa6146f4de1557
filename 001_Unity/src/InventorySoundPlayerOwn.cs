/*
 * Inventory sound player that stays silent for selection events under mouse-and-keyboard input and
 * passes everything else to the base player.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;

public class InventorySoundPlayerOwn : InventorySoundPlayer
{
   
    public override void OnMMEvent(MMInventoryEvent inventoryEvent)
    {
        if( inventoryEvent.InventoryEventType == MMInventoryEventType.Select && GameSettings.instance.InputType == InputType.MouseKeyboard )
        {
            return;
        }
        base.OnMMEvent(inventoryEvent);
    }
}
