/*
 * MonoBehaviour whose Awake and playerPicksUpItem are both empty, so it does nothing.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using UnityEngine;


public class PickableItemOwn : MonoBehaviour
{

    private void Awake()
    {
    }

    internal void playerPicksUpItem()
    {
    }
}
