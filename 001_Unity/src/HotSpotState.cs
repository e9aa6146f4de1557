/*
 * Saved data for one hot spot: a state id, its position and rotation, the item pile placed there,
 * a saved inventory, the item piles in its containers and the current item mode, which starts at
 * None.
 */
using System.Collections.Generic;

using UnityEngine;

using static MoreMountains.InventoryEngine.Inventory;

public class HotSpotState
{
    public HotSpotStateId HotSpotStateId { get => hotSpotStateId; set => hotSpotStateId = value; }
    public Vector3 Position { get => position; set => position = value; }
    public Quaternion Rotation { get => rotation; set => rotation = value; }
    public ItemPile ItemPile { get => itemPile; set => itemPile = value; }
    public SavedInventory SavedInventory { get => savedInventory; set => savedInventory = value; }
    public List<ItemPileInContainer> ItemPileInContainers { get => itemPileInContainers; set => itemPileInContainers = value; }
    public ItemMode CurrentItemMode { get => currentItemMode; set => currentItemMode = value; }

    private HotSpotStateId hotSpotStateId;
    private Vector3 position;
    private Quaternion rotation;
    private ItemPile itemPile;
    private SavedInventory savedInventory;
    /// <summary>
    /// Stays null unless set; GameState treats a null list as empty.
    /// </summary>
    private List<ItemPileInContainer> itemPileInContainers;

    private ItemMode currentItemMode = ItemMode.None;



}
