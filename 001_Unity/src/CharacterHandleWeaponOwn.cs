/*
 * Extends TopDownEngine's weapon handling. A shoot press with no weapon requests a re-equip
 * instead of firing, and one with an empty magazine also plays the reload-needed feedback. After
 * any weapon change it refreshes the aim and the cursor. The reload input splits by interaction: a
 * tap reloads and a hold unequips.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Interactions;
using UnityEngine;

public class CharacterHandleWeaponOwn : CharacterHandleWeapon
{
    public WeaponAim3DOwn CurrentWeaponAimOwn {
        get {
            if (CurrentWeapon != null && WeaponAimComponent != null)
            {               
                // This is a direct cast, so it throws if the aim component is not a
                // WeaponAim3DOwn.
                return (WeaponAim3DOwn)WeaponAimComponent;
            }
            return null;
        } 
    }

    protected override void Start()
    {
        base.Start();
        GameCommon.Instance.PlayerInputActions.PlayerControls.Reload.performed += onReloadButtonPerformed;
    }

    public override void ChangeWeapon(Weapon newWeapon, string weaponID, bool combo = false)
    {
        base.ChangeWeapon(newWeapon, weaponID, combo);
        // Null after ChangeWeapon(null, ...), so the aim refresh is skipped when unequipping.
        if (CurrentWeaponAimOwn != null)
        {
            CurrentWeaponAimOwn.updateCurrentAim();
        }
        Events.instance.Call(new UpdateCursorEvent());
    }

    protected override void HandleInput()
    {
        if (AbilityAuthorized
            && (_condition.CurrentState == CharacterStates.CharacterConditions.Normal)
            && mainInputPerformed())
        {
            if(CurrentWeapon == null)
            {
                Events.instance.Call(new ReequipChosenEvent());
                // Returning skips base.HandleInput for this frame, so no other weapon input is
                // processed.
                return;
            } else if(CurrentWeapon.WeaponAmmo != null && CurrentWeapon.WeaponAmmo.CurrentAmmoAvailable == 0)
            {
                // This only plays feedback; base.HandleInput still runs afterwards.
                CurrentWeapon.WeaponReloadNeededMMFeedback.PlayFeedbacks();
            }
        }
        
        base.HandleInput();
    }
    private bool mainInputPerformed()
    {
        // Either the shoot button or the shoot axis reaching ButtonDown counts as a press.
        return _inputManager.ShootButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown || _inputManager.ShootAxis == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown;
    }

    private void onReloadButtonPerformed(InputAction.CallbackContext context)
    {
        if (context.interaction is TapInteraction)
        {
            Debug.Log("Reload");
            // Calls base.Reload directly because this class's Reload override does nothing.
            base.Reload();
        }
        else if (context.interaction is HoldInteraction && CurrentWeapon != null)
        {
            Debug.Log("Unequip");
            Events.instance.Call(new UnequipChosenEvent());
        }        
    }

    /// <summary>
    /// Empty, so any caller of Reload on this ability gets no reload; only the tap handler reaches
    /// the base reload.
    /// </summary>
    public override void Reload()
    {
        
    }

}
