/*
 * Carries the items to spawn and how to throw them. Every value is settable, so a listener sees
 * changes made after construction. The list is kept by reference, not copied.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using System.Collections.Generic;
using UnityEngine;

public class SpawnItemsEvent : GameEvent
{
    private List<InventoryItem> inventoryItems;
    private Vector3 spawnPosition;
    private Vector3 spawnForce;
    private Vector3 spawnTorque;
    private Vector3 spawnRandomForce;
    private Vector3 spawnRandomTorque;

    /// <summary>
    /// Default throw: a base velocity of 10 straight up, no base spin, random velocity up to ±5 on
    /// each axis and random spin up to ±1 on each axis.
    /// </summary>
    public SpawnItemsEvent(List<InventoryItem> inventoryItems, Vector3 spawnPosition)
    {
        this.inventoryItems = inventoryItems;
        this.spawnPosition = spawnPosition;
        this.spawnForce = new Vector3(0, 10, 0);
        this.spawnTorque = Vector3.zero;
        this.spawnRandomForce = new Vector3(5, 5, 5);
        this.spawnRandomTorque = new Vector3(1, 1, 1);
    }

    /// <summary>
    /// The random vectors are per-axis half-widths; SpawnHandler draws each component in [-value,
    /// value].
    /// </summary>
    public SpawnItemsEvent(List<InventoryItem> inventoryItems, Vector3 spawnPosition, Vector3 spawnForce, Vector3 spawnTorque, Vector3 spawnRandomForce, Vector3 spawnRandomTorque)
    {
        this.inventoryItems = inventoryItems;
        this.spawnPosition = spawnPosition;
        this.spawnForce = spawnForce;
        this.spawnTorque = spawnTorque;
        this.spawnRandomForce = spawnRandomForce;
        this.spawnRandomTorque = spawnRandomTorque;
    }

    public List<InventoryItem> InventoryItems { get => inventoryItems; set => inventoryItems = value; }
    public Vector3 SpawnPosition { get => spawnPosition; set => spawnPosition = value; }
    public Vector3 SpawnForce { get => spawnForce; set => spawnForce = value; }
    public Vector3 SpawnTorque { get => spawnTorque; set => spawnTorque = value; }
    public Vector3 SpawnRandomForce { get => spawnRandomForce; set => spawnRandomForce = value; }
    public Vector3 SpawnRandomTorque { get => spawnRandomTorque; set => spawnRandomTorque = value; }
}
