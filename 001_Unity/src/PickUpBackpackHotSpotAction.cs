using MoreMountains.Tools;
using ZenbeNia;
using Unity.VisualScripting;
using UnityEngine;

//action for pickup that has to switch the storage interior to the specific one
public class PickUpBackpackHotSpotAction : PickableHotSpotAction
{
    //save the specific interior, if a backpack is equipped switch to this one
    public override void performAction()
    {

        // drop a backpack
        // first get current backpack
        ItemId currentBackpackId = GameCommon.Instance.GameState.CurrentBackpackType;
        // When a backpack is already worn it is spawned as a world item and receives the current
        // inventory's contents.
        if(currentBackpackId != ItemId.None) {
            ItemObject currentBackpack = ItemManager.Instance.getNewItemObject(currentBackpackId, 1);
            //set its position to the this hotspot, but some height upside
            Vector3 pos = HotSpot.transform.position;
            // Placed one unit above the picked-up bag, with the same rotation.
            pos.y += 1;
            currentBackpack.transform.position = pos;
            currentBackpack.transform.rotation = HotSpot.transform.rotation;
            // also need to set the content of the bag to be as the other backpack content
            SavedInventory currentInventory = GameCommon.Instance.InventoryManager.createSavedInventoryForCurrentInventory();
            // Stored under the new object's HotSpotId so its saved contents are there when it is
            // opened.
            GameCommon.Instance.GameState.setHotSpotInventory(currentBackpack.HotSpot.HotSpotId, currentInventory);
        }

        //switch storage interior
        Events.instance.Call(new PutOnBackpackEvent(HotSpot));
        //play feedback
        feedbackObject?.PlayFeedbacks();

        //hide old backpack
        gameObject.SetActive(false);

        //use a delayed removing because of the event system (may needs pointer to the object)
        Destroy(this, 1f);

    }
}
