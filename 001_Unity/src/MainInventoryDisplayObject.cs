/*
 * Holds the inventory display and drops the configured backpack: it spawns a new world object at
 * the player and clears the backpack type. Events then take the backpack off, refresh the
 * character, close the inventory and start moving the object.
 */
using ZenbeNia;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;

public class MainInventoryDisplayObject : MonoBehaviour
{
    [SearchableEnumAttribute]
    public ItemId backpackItem;

    private InventoryDisplay inventoryDisplay;

    public InventoryDisplay InventoryDisplay { get => inventoryDisplay; }

    private void Awake()
    {
        inventoryDisplay = this.GetComponent<InventoryDisplay>();
    }

    internal void dropBackpackItem()
    {
        var backpackObject = MMSingleton<ItemManager>.Instance.getNewItemObject(backpackItem, 1);
        backpackObject.transform.position = MainStateHandler.instance.PlayerCharacter.transform.position;
        // Cleared before the events fire, so their handlers see no backpack equipped.
        GameCommon.Instance.GameState.CurrentBackpackType = ItemId.None;
        Events.instance.Call(new TakeOffBackpackEvent(backpackObject.HotSpot));
        Events.instance.Call(new UpdateCharacterBackpackEvent());
        Events.instance.Call(new CloseInventoryEvent(MainStateId.None));
        Events.instance.Call(new ChangeMainStateEvent( new RequestChangeToStartsToMoveObjectState( backpackObject.HotSpot )));
    }
}
