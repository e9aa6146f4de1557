/*
 * Holds the starting contents of containers as lists of item piles keyed by hot-spot id strings.
 * The constructor fills every list through getItems, which creates a list the first time an id is
 * seen and returns that same list afterwards, so consecutive Add calls append to one container.
 * getInitialItemPilesInContainer then turns a stored list into ItemPileInContainer objects with
 * positions numbered from 1. The shared static instance is the copy that
 * getInitialItemPilesInContainer reads, whichever object it is called on.
 */
using System.Collections.Generic;
using UnityEngine;

public class ContainerInitialData
{
    /// <summary>
    /// Maps a hot-spot id to its piles in insertion order; the order matters because it decides the
    /// position each pile gets in getInitialItemPilesInContainer.
    /// </summary>
    Dictionary<string,List<ItemPile>> hotSpotContainerInitialItems = new Dictionary<string,List<ItemPile>>();

    /// <summary>
    /// Built by the static field initializer, so the table below is filled once, before the type is
    /// first used; any other object made with new rebuilds an identical but separate table.
    /// </summary>
    public static ContainerInitialData instance = new ContainerInitialData();

    public ContainerInitialData()
    {
        // Keys are compared as exact strings, so "5" and "05" would be different containers.
        string hotSpotId = "26";

        // Each Add makes a separate pile even for the same item: this container ends up with three
        // ItemPile(Apple, 1) entries, not one combined pile.
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));

        hotSpotId = "5";

        getItems(hotSpotId).Add(new ItemPile(ItemId.KeyIron, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books4, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books3, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        hotSpotId = "6";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books2, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        hotSpotId = "9";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books2, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books3, 1));

        hotSpotId = "8";

        getItems(hotSpotId).Add(new ItemPile(ItemId.MedPackBig, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.GasCanister, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.KeyIron, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Typewriter, 1));

        hotSpotId = "10";

        getItems(hotSpotId).Add(new ItemPile(ItemId.MedPackBig, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.MedPackBig, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        // The two identical ItemPile(Ammo9MM, 100) entries stay separate, so in this container
        // they get positions 4 and 5, after the two MedPackBig piles and the Books pile.
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));

        hotSpotId = "11";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books2, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books3, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books2, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books3, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        hotSpotId = "12";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books4, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books5, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books5, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books4, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books5, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books4, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books4, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books5, 1));

        hotSpotId = "66";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books2, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books3, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        hotSpotId = "35";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));

        hotSpotId = "36";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 100));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));

        hotSpotId = "32";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Books, 1));

        hotSpotId = "33";

        getItems(hotSpotId).Add(new ItemPile(ItemId.AssaultRifleSmall, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.AssaultRifleSmall, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.AssaultRifleSmall, 1));

        hotSpotId = "34";

        getItems(hotSpotId).Add(new ItemPile(ItemId.AssaultRifleSmall, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.AssaultRifleSmall, 1));

        hotSpotId = "19";

        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 2));
        getItems(hotSpotId).Add(new ItemPile(ItemId.WineBottle, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.WineBottle, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo22, 30));

        hotSpotId = "41";

        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));

        hotSpotId = "42";

        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));

        hotSpotId = "86";

        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));

        hotSpotId = "27";

        // This entry uses the three-argument ItemPile constructor, unlike every other entry in
        // this table.
        getItems(hotSpotId).Add(new ItemPile(ItemId.Ammo9MM, 15, 30));
        getItems(hotSpotId).Add(new ItemPile(ItemId.Apple, 2));
        getItems(hotSpotId).Add(new ItemPile(ItemId.BatteryLarge, 1));
    }

    /// <summary>
    /// A lookup that also registers: an unknown id gets a new empty list stored in the dictionary
    /// before it is returned, so even a read-only query adds a key that
    /// HotSpotContainerInitialItems will then show. The stored list itself is returned, so anything
    /// a caller adds to or removes from it changes the initial data.
    /// </summary>
    public List<ItemPile> getItems(string hotSpotId)
    {
        if(hotSpotContainerInitialItems.ContainsKey(hotSpotId) == false)
        {
            hotSpotContainerInitialItems.Add(hotSpotId, new List<ItemPile>());
        }
        return hotSpotContainerInitialItems[hotSpotId];
    }

    /// <summary>
    /// Wraps each pile of the requested container with a position, in list order; an id with no
    /// entries yields an empty list and, through getItems, leaves an empty entry behind. It reads
    /// from the static instance, not from this object.
    /// </summary>
    public List<ItemPileInContainer> getInitialItemPilesInContainer(string hotSpotId)
    {
        List<ItemPileInContainer> itemPilesInContainer = new List<ItemPileInContainer>();
        // Positions start at 1: for hot spot "6", Books2 gets (PositionObjectId)1 and Books gets
        // 2. The cast does not check that the number is a defined PositionObjectId value.
        int index = 1;
        foreach(ItemPile itemPile in instance.getItems(hotSpotId))
        {
            ItemPileInContainer itemPileInContainer = new ItemPileInContainer(itemPile, (PositionObjectId)index);
            itemPilesInContainer.Add(itemPileInContainer);
            index++;
        }
        return itemPilesInContainer;
    }

    /// <summary>
    /// Exposes the live dictionary, not a copy, so edits made through it change what later lookups
    /// return.
    /// </summary>
    public Dictionary<string,List<ItemPile>> HotSpotContainerInitialItems => hotSpotContainerInitialItems;
}
