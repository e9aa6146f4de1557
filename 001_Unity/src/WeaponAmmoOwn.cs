/*
 * Backs weapon ammo with the inventory: CurrentAmmoAvailable is the inventory count for AmmoID,
 * and loaded rounds stay part of that count until a shot removes them from the inventory. Each
 * RefreshCurrentAmmoAvailable call also fires UpdateEquipmentStatsEvent. On start the saved loaded
 * count is restored. ForceRefreshAmmoCountEvent lowers the loaded count if the inventory has
 * shrunk below it.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;

/// <summary>
/// Parameterless event telling WeaponAmmoOwn to re-read the inventory and clamp its loaded rounds.
/// </summary>
public class ForceRefreshAmmoCountEvent : GameEvent
{
    public ForceRefreshAmmoCountEvent()
    {
    }
}

public class WeaponAmmoOwn : WeaponAmmo
{
    public override void EmptyMagazine()
    {
        // Only sets the emptied flag and leaves CurrentAmmoLoaded as it is; repeated calls return
        // early.
        if (_emptied)
        {
            return;
        }
        _emptied = true;
    }

    protected override void LoadOnStart(){
        int curAmmoLoaded = GameCommon.Instance.InventoryManager.getSavedAmmoOnEquipedWeapon();
        // With no saved rounds, the weapon starts a reload instead of loading zero.
        if(curAmmoLoaded > 0){
            LoadWeaponWithAmountAmmo(curAmmoLoaded);
        }else{
            _weapon.InitiateReloadWeapon();
        }
        RefreshCurrentAmmoAvailable();
    }

    public void LoadWeaponWithAmountAmmo(int amount){
        // Refreshed first so the clamp uses the current inventory: 12 saved with 8 in inventory
        // loads 8. Non-magazine weapons load nothing here.
        RefreshCurrentAmmoAvailable();
        if (_weapon.MagazineBased){
            _weapon.CurrentAmmoLoaded = Mathf.Min(CurrentAmmoAvailable, amount);
        }
    }

    public override void FillWeaponWithAmmo()
    {
        if (_weapon.MagazineBased){
            int ammoLoaded = 0;
            // Rounds already loaded are still in the inventory count, so they are subtracted to
            // get the rounds free to load.
            int currentAmmo = CurrentAmmoAvailable - _weapon.CurrentAmmoLoaded;
            // Fills the free slots one round at a time while inventory lasts: 4 loaded, size 10, 7
            // in inventory loads 3 for a total of 7.
            for(int i = _weapon.CurrentAmmoLoaded; i < _weapon.MagazineSize; i++){
                {
                    if(currentAmmo > 0){
                        currentAmmo--;
                        ammoLoaded++;
                    }
                }
            }
            _weapon.CurrentAmmoLoaded += ammoLoaded;
        }
        RefreshCurrentAmmoAvailable();
    }

    protected override void RefreshCurrentAmmoAvailable(){
        RefreshCurrentAmmoAvailableInternal();
        ZenbeNia.Events.instance.Call(new UpdateEquipmentStatsEvent());
    }

    private void RefreshCurrentAmmoAvailableInternal(){
        CurrentAmmoAvailable = GameCommon.Instance.InventoryManager.getNbrOfTotalItemsInInventory(ItemManager.parseItemId(AmmoID));
    }

    protected override void ConsumeAmmo(){
        for (int i = 0; i < _weapon.AmmoConsumedPerShot; i++)
        {
            // we update our remaining ammo count and destroy an ammo unit
            _weapon.CurrentAmmoLoaded--;
            GameCommon.Instance.InventoryManager.useItemFromInventory(AmmoID);
        }

        // if we don't have enough ammo left and the weapon is set to be destroyed when empty, destroy it
        if ((CurrentAmmoAvailable < _weapon.AmmoConsumedPerShot)
            && _weapon.AutoDestroyWhenEmpty)
        {
            StartCoroutine(_weapon.WeaponDestruction());
        }
    }

    private void OnForceRefreshAmmoCountEvent(ForceRefreshAmmoCountEvent e){
        RefreshCurrentAmmoAvailableInternal();
        // Clamps without firing UpdateEquipmentStatsEvent: with 3 in inventory and 5 loaded, the
        // loaded count drops to 3.
        if(_weapon != null && CurrentAmmoAvailable < _weapon.CurrentAmmoLoaded){
            _weapon.CurrentAmmoLoaded = CurrentAmmoAvailable;
        }
    }


    protected override void OnEnable(){
        base.OnEnable();
        Events.instance.AddListener<ForceRefreshAmmoCountEvent>(OnForceRefreshAmmoCountEvent);
    }

     protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<ForceRefreshAmmoCountEvent>(OnForceRefreshAmmoCountEvent);
    }
}
