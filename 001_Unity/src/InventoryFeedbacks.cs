/*
 * Holds the feedback players for opening, closing and auto-moving in the main inventory.
 */
using MoreMountains.Feedbacks;
using UnityEngine;

public class InventoryFeedbacks : MonoBehaviour
{
    public MMF_Player openMainInventory;
    public MMF_Player closeMainInventory;

    public MMF_Player autoMove;
}
