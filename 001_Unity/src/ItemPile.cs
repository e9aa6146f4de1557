/*
 * Serializable amount of one item type, with power for power items, used to save slots and to
 * rebuild inventory items through ItemManager.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using System;
using UnityEngine;

[System.Serializable]
public class ItemPile
{
    //do not add properties here
    public ItemId itemId;
    public int amount;
    public float currentPower;
    public ItemPile( ItemId itemId)
    {
        this.itemId = itemId;
        this.amount = 1;
        this.currentPower = 1;
    }
    public ItemPile( InventoryItem inventoryItem)
    {
        // ItemID must exactly match an ItemId name or Enum.Parse throws; non-power items leave
        // currentPower at 0.
        itemId = (ItemId)Enum.Parse(typeof(ItemId), inventoryItem.ItemID);
        this.amount = inventoryItem.Quantity;
        if (inventoryItem is InternalPowerInventoryItem )
        {
            this.currentPower = (inventoryItem as InternalPowerInventoryItem).currentPower;
        }
    }
    public ItemPile(ItemId itemId, int amount, int maxAmount)
    {
        this.itemId = itemId;
        this.amount = amount;
    }
    
    [Newtonsoft.Json.JsonConstructor]
    public ItemPile(ItemId itemId, int amount )
    {
        this.itemId = itemId;
        this.amount = amount;
    }

    public InventoryItem getInventoryItem()
    {
        return this.getInventoryItem<InventoryItem>();
    }

    public virtual T getInventoryItem<T>() where T: InventoryItem
    {
        // This is ItemManager's shared definition, so Quantity and power are written onto the
        // object every lookup of this id returns.
        var inventoryItem = MMSingleton<ItemManager>.Instance.getInventoryItem(itemId);
        inventoryItem.Quantity = amount;
        if (inventoryItem is InternalPowerInventoryItem )
        {
            (inventoryItem as InternalPowerInventoryItem).currentPower = currentPower;
        }
        return (T)inventoryItem;
    }
}
