/*
 * Drives a HUD panel that shows the equipped item's icon and the current weapon's ammo.
 * updateDisplay rebuilds the icon, the ammo sprite and the magazine size on Start, on inventory
 * equip or unequip events, and on UpdateEquipmentStatsEvent. Update rewrites the loaded and total
 * ammo text every frame. ShowEquipmentStatsEvent hides or shows every child object. Listeners are
 * added in OnEnable and removed in OnDisable, so a disabled panel receives no events.
 */
using MoreMountains.Tools;
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EquipmentStatsHandler : MonoBehaviour,
        MMEventListener<MMInventoryEvent>
{
    public Image equippedItem;
    public GameObject weaponPanel;
    public Image ammoImage;
    public TMP_Text ammoLeftInMag;
    public TMP_Text magSize;
    public TMP_Text ammoTotalAmount;
	public GameObject emptySlot;
	public TMP_Text emptySlotIndexText;


	void Start()
	{
        updateDisplay();
    }


    void Update()
    {
        // Polled every frame because no event in this class reports a shot or a reload. For
        // example, 7 loaded with a magazine of 12 and 30 available gives "7/12" and "TOTAL 30".
        Weapon currentWeapon = MainStateHandler.instance.PlayerCharacter.getCurrentWeapon();
        // With no weapon, or a weapon without ammo, the last written text stays on screen.
        if (currentWeapon != null && currentWeapon.WeaponAmmo != null)
        {
            ammoLeftInMag.text = currentWeapon.CurrentAmmoLoaded.ToString() + "/" + currentWeapon.MagazineSize.ToString();
            ammoTotalAmount.text = "TOTAL " + string.Format("{0}", currentWeapon.WeaponAmmo.CurrentAmmoAvailable);
        }
    }

    void updateDisplay()
	{
        InventoryItem currentItem = GameCommon.Instance.InventoryManager.getCurrentlyEquippedItem();
        // Starts at None, so both an empty equipment slot and an ID string that is not an ItemId
        // name end up as None.
        ItemId itemId = ItemId.None;
        if (currentItem != null)
        {
            if (!(System.Enum.TryParse(currentItem.ItemID, out itemId)))
            {
                itemId = ItemId.None;
            }
        }


        if (itemId != ItemId.None)
        {
            equippedItem.sprite = MMSingleton<ItemManager>.Instance.getInventoryItem(itemId).Icon;
        }

        emptySlot?.SetActive(false);
        // With None the old sprite stays assigned, but the disabled Image does not draw it.
        equippedItem.enabled = itemId != ItemId.None;

        Weapon currentWeapon = MainStateHandler.instance.PlayerCharacter.getCurrentWeapon();
        if (currentWeapon != null && currentWeapon.WeaponAmmo != null)
        {
            weaponPanel.SetActive(true);

            // The ammo ID must be a valid ItemId name here; Enum.Parse throws otherwise, unlike
            // the TryParse above.
            var ammoId = System.Enum.Parse<ItemId>(currentWeapon.WeaponAmmo.AmmoID);
            ammoImage.sprite = MMSingleton<ItemManager>.Instance.getInventoryItem(ammoId).Icon;
            magSize.text = "MAG " + currentWeapon.MagazineSize.ToString();
        }
        else
		{
            weaponPanel.SetActive(false);
        }
    }

    public void OnMMEvent(MMInventoryEvent eventType)
    {
        // All other inventory event types are ignored, so the display only rebuilds when equipment
        // changes.
        if (eventType.InventoryEventType == MMInventoryEventType.ItemEquipped ||
            eventType.InventoryEventType == MMInventoryEventType.ItemUnEquipped)
        {
            updateDisplay();
		}
    }

	private void showPanel(bool shouldShow)
	{
        // Children are toggled instead of this object, so this component stays enabled and keeps
        // its listeners for the next ShowEquipmentStatsEvent.
        foreach (Transform child in transform)
		{
            child.gameObject.SetActive(shouldShow);
        }
    }

    private void OnUpdateEquipmentStatsEvent(UpdateEquipmentStatsEvent e)
    {
        // The ammo-refresh request goes out before updateDisplay reads the weapon.
        Events.instance.Call(new ForceRefreshAmmoCountEvent());
        updateDisplay();
    }

    private void OnShowEquipmentStatsEvent(ShowEquipmentStatsEvent e)
	{
        showPanel(e.ShouldShowPanel);
    }

    private void OnEnable()
	{
        EventRegister.MMEventStartListening(this);
        Events.instance.AddListener<UpdateEquipmentStatsEvent>(OnUpdateEquipmentStatsEvent);
        Events.instance.AddListener<ShowEquipmentStatsEvent>(OnShowEquipmentStatsEvent);
    }

    private void OnDisable()
	{

        // Mirrors OnEnable. A removal left out would leave the bus calling into a disabled or
        // destroyed component.
        EventRegister.MMEventStopListening(this);
        Events.instance.RemoveListener<UpdateEquipmentStatsEvent>(OnUpdateEquipmentStatsEvent);
        Events.instance.RemoveListener<ShowEquipmentStatsEvent>(OnShowEquipmentStatsEvent);
    }
}
