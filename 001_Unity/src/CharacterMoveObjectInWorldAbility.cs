/*
 * Lets the player pick up, carry and drop a world object. A SetPlayerToMoveWorldObjectEvent tweens
 * the object in front of the camera-facing direction and equips a placeholder weapon. Once the
 * tween completes, the object is parented to the hold point and the ability becomes permitted.
 * Each frame after that, the object is tinted while its placement is blocked and dropped on shoot
 * or interact when clear. Dropping, or the object's hot spot being destroyed, clears the weapon,
 * broadcasts DroppedMovingObjectEvent and re-enables the use ability half a second later.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using System.Collections;
using UnityEngine;

public class CharacterMoveObjectInWorldAbility : CharacterAbility
{
    private const float DEFAULT_HEIGHT = 1f;
    private const float DEFAULT_DISTANCE_IN_FRONT_OF_PLAYER = 3f;
    public Transform moveObjectParent;
    private MovableObject objectToMove;
    /// <summary>
    /// Matches the duration of both pickup tweens.
    /// </summary>
    private float timeToPickUp = 0.2f;
    public Weapon equippedWhileMoving;
    private CharacterHandleWeapon characterHandleWeapon;
    private CharacterUseAbility characterUseAbility;
    private bool colorWasChanged;

    protected override void Initialization()
    {
        base.Initialization();
        // Stays off until OnItemMoved, so input is ignored while the pickup tween runs.
        AbilityPermitted = false;
        // These abilities are looked up on MainStateHandler's player character, not on this
        // component's own character.
        characterHandleWeapon = MainStateHandler.instance.PlayerCharacter.FindAbility<CharacterHandleWeapon>();
        characterUseAbility = MainStateHandler.instance.PlayerCharacter.FindAbility<CharacterUseAbility>();
    }

    public override void ProcessAbility()
    {
        base.ProcessAbility();

        if(objectToMove == null)
        {
            return;
        }
        // Checked before authorization, so a destroyed object is released even during the pickup
        // tween.
        if (objectToMove.HotSpot.isDestroyed())
        {
            handleWhenItemIsDestroyed();
            return;
        }
        if (!AbilityAuthorized)
        {
            return;
        }
        // While the object overlaps something or the path to its hot spot is blocked, it is tinted
        // and drop input is ignored for the frame.
        if (objectToMove.getCurrentCollisionsForWorldObject().Count > 0 || !objectToMove.HotSpot.isFreeSpaceFromPlayerToHotSpot())
        {
            objectToMove.HotSpot.setOutlineColor(new Color(.71f, .071f, 0f));
            colorWasChanged = true;
        }
        else if (dropPerformed() || objectToMove.HotSpot.isDestroyed())
        {
            handleWhenItemIsDropped();
        } else if (colorWasChanged)
        {
            objectToMove.HotSpot.setOutlineOriginalColor();
            colorWasChanged = false;
        }

    }


    private void handleWhenItemIsDestroyed()
    {
        // Cancel drop of item
        objectToMove.transform.SetParent(null);
        // Unlike a drop, this skips dropObject and the outline reset.
        objectToMove = null;
        AbilityPermitted = false;
        characterHandleWeapon.ChangeWeapon(null, "");
        Events.instance.Call(new DroppedMovingObjectEvent());
        StartCoroutine(waitToActivateCharacterUseAbility());
    }

    private void handleWhenItemIsDropped()
    {
        // Drop item
        objectToMove.transform.SetParent(null);
        objectToMove.HotSpot.setOutlineOriginalColor();
        objectToMove.HotSpot.showOutline(false);
        objectToMove.dropObject();
        objectToMove = null;
        AbilityPermitted = false;
        characterHandleWeapon.ChangeWeapon(null, "");
        Events.instance.Call(new DroppedMovingObjectEvent());
        StartCoroutine(waitToActivateCharacterUseAbility());
    }

    private IEnumerator waitToActivateCharacterUseAbility()
    {
        yield return new WaitForSeconds(0.5f);
        // Runs 0.5 s after a drop or cancel, undoing the disable done at pickup.
        characterUseAbility.enableAfterMoveDrop();
    }

    private bool dropPerformed()
    {
        return _inputManager.ShootButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown || _inputManager.InteractButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown;
    }
    void OnSetPlayerToMoveWorldObjectEvent(SetPlayerToMoveWorldObjectEvent e)
    {
        objectToMove = e.ItemToMove;
        characterUseAbility.enabled = false;
        Vector3 forward = MMSingleton<CameraManager>.Instance.MainCamera.transform.forward;
        forward.y = 0;
        forward.Normalize();
        Vector3 holdOffset = objectToMove.holdPositionOffset;
        if(objectToMove.holdPositionOffset != Vector3.zero)
        {
            // Turns the offset from the object's forward-based frame into the camera heading. For
            // example, an offset of (0,0,1) with heading (1,0,0) becomes (1,0,0).
            holdOffset = Quaternion.FromToRotation(Vector3.forward, forward ) * holdOffset;
        }
        // With the player at the origin, heading (1,0,0) and no offset, the target is (3,1,0); the
        // (1,0,0) offset above moves it to (4,1,0).
        Vector3 holdTargetPostion = this.transform.position + forward * DEFAULT_DISTANCE_IN_FRONT_OF_PLAYER + Vector3.up * DEFAULT_HEIGHT + holdOffset;
        characterHandleWeapon.ChangeWeapon(equippedWhileMoving, equippedWhileMoving.name);
        Events.instance.Call(new UpdateCursorEvent());
        Vector3 currentCameraForward = MMSingleton<CameraManager>.Instance.MainCamera.transform.eulerAngles;
        currentCameraForward.x = 0;
        // Keeps only the camera's yaw and turns it 180 degrees, so camera angles of (45, 30, 0)
        // give (0, 210, 0) before holdRotation is added.
        currentCameraForward.y += 180;
        currentCameraForward.z = 0;

        objectToMove.pickUpStarted();

        // Only the move tween has a completion callback; both tweens last timeToPickUp.
        LeanTween.move(objectToMove.gameObject, holdTargetPostion, timeToPickUp).setEase(LeanTweenType.easeInOutQuad).setOnComplete(OnItemMoved);
        LeanTween.rotate(objectToMove.gameObject, currentCameraForward + objectToMove.holdRotation, timeToPickUp);
    }

    void OnItemMoved()
    {
        objectToMove.transform.SetParent(moveObjectParent);
        // The z depth is dropped, and the cursor is warped onto the held object's screen position.
        Vector2 centerScreenPosition = Camera.main.WorldToScreenPoint(objectToMove.transform.position);
        UnityEngine.InputSystem.Mouse.current.WarpCursorPosition(centerScreenPosition);


        objectToMove.pickUpDone();
        this.AbilityPermitted = true;
        Events.instance.Call(new StartToMoveObjectCompleteEvent());
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        Events.instance.AddListener<SetPlayerToMoveWorldObjectEvent>(OnSetPlayerToMoveWorldObjectEvent);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<SetPlayerToMoveWorldObjectEvent>(OnSetPlayerToMoveWorldObjectEvent);
    }
}
