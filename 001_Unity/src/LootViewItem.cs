/*
 * One loot slot as a Toggle. It holds the pile it shows, looks up that pile's inventory item
 * through ItemManager, and displays its icon, its amount and, only while selected, its name. A
 * click raises TakeLootItemEvent and does not reach the Toggle's base click handling; the selected
 * state is set through setSelected.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using ZenbeNia.ComponentObject;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LootViewItem: Toggle {
	[SerializeField]
	private Image myImage;

	[SerializeField] private Text nbrOfItems;
	
	private TMP_Text itemNameText;
	private ItemPileInContainer itemPileInContainer;
	private InventoryItem inventoryItem;
	private int indexInContainer;
	private bool isSelected;
	
	

	protected override void Awake()
	{
		base.Awake();
		myImage = ComponentObject.getFirstInChildren(transform, ComponentId.Icon).GetComponent<Image>();
		itemNameText = ComponentObject.getFirstInChildren(transform, ComponentId.ItemName).GetComponent<TMP_Text>();
		setSelected(false);
	}

	public InventoryItem InventoryItem => inventoryItem;


	public Toggle MyToggle => this;

	public ItemPileInContainer ItemPileInContainer => itemPileInContainer;

	public void updateInventoryItem(ItemPileInContainer itemPileInContainer)
	{
		this.itemPileInContainer = itemPileInContainer;
		inventoryItem = MMSingleton<ItemManager>.Instance.getInventoryItem(itemPileInContainer.itemPile.itemId);
		updateDueToState();
	}

	private void updateDueToState()
	{
		// With no item found, the display keeps its earlier values. The amount text shows only
		// above one: a pile of 3 shows "3", and a pile of 1 shows nothing.
		if (inventoryItem != null)
		{
			myImage.sprite = inventoryItem.Icon;
			nbrOfItems.text = itemPileInContainer.itemPile.amount.ToString();
			nbrOfItems.gameObject.SetActive(itemPileInContainer.itemPile.amount > 1);
			itemNameText.text = inventoryItem.ItemName;
			itemNameText.gameObject.SetActive(isSelected);
		}
	}
	
	
	public override void OnPointerClick(PointerEventData eventData)
	{
		Events.instance.Call(new TakeLootItemEvent(this));
	}

	internal void setSelected(bool shouldBeSelected)
	{
		isSelected = shouldBeSelected;
		MyToggle.isOn = shouldBeSelected;
		updateDueToState();
	}
}
