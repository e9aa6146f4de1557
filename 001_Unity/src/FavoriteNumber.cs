/*
 * Labels a slot with its one-based number: Start writes the parent InventorySlotOwn's Index plus
 * one, so 0 shows "1".
 */
using UnityEngine.UI;
using UnityEngine;

public class FavoriteNumber : MonoBehaviour
{
    private Text numberText;

    private InventorySlotOwn mySlot;

    private void Awake()
    {
        this.mySlot = this.GetComponentInParent<InventorySlotOwn>();
        this.numberText = this.GetComponentInChildren<Text>();
    }

    void Start()
    {
        this.numberText.text = (this.mySlot.Index + 1)+"";
    }
}
