/*
 * Swinging door moved by physics. An interaction picks a push sign from the door's position state
 * and the player's side, then stores a velocity change. FixedUpdate applies it at forcePosition
 * after releasing the kinematic rigidbody. While the body moves, Update reads the hinge angle:
 * crossing zero while closing snaps the door shut, and passing MinAngle or MaxAngle snaps it to
 * that limit. Each snap makes the body kinematic again and plays the end feedback. At Start, a
 * sibling LockHotSpot, if present, locks this door.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;

public class DoorHotSpot : HotSpot
{
    public float MinAngle = -90f;
    public float MaxAngle = 90f;

    public float MinAngleLock = -90f;
    public float MaxAngleLock = 90f;

    public float velocityChangeToApply;
    public Transform forcePosition;

    public Rigidbody doorRB;

    public MMF_Player onOpenStartFeedback;
    public MMF_Player onOpenEndFeedback;

    public MMF_Player onCloseStartFeedback;
    public MMF_Player onCloseEndFeedback;
    public string coverIdToRemoveOnOpen;
    public List<GameObject> ignoreDoorCollidingWith;

    protected Vector3 _eulerAngles;
    protected Vector3 _minAngleRotation;
    protected Vector3 _maxAngleRotation;

    protected Collider doorCollider;

    private float Angle;

    private DoorPosState currentDoorPosState;

    private LockHotSpot lockHotSpot;
    private Vector3 forceToAdd = Vector3.zero;

    protected override void Awake()
    {
        base.Awake();
        _minAngleRotation.y = MinAngleLock;

        _maxAngleRotation = doorRB.transform.localEulerAngles;
        _maxAngleRotation.y = MaxAngleLock;

        doorCollider = doorRB.GetComponent<Collider>();

        // The door starts closed and kinematic, so it only moves once FixedUpdate releases it.
        currentDoorPosState = DoorPosState.Closed;

        doorRB.isKinematic = true;

        // Colliders under the listed objects are set to ignore the door leaf, so they cannot stop
        // its swing.
        foreach (var ignoreDoorCollisionObject in ignoreDoorCollidingWith)
        {
            foreach (var collider in ignoreDoorCollisionObject.GetComponentsInChildren<Collider>())
            {
                Physics.IgnoreCollision(collider, doorCollider);
            }
        }
    }

    protected override bool hasInteraction()
    {
        return true;
    }

    protected override void Start()
    {
        base.Start();
        lockHotSpot = GameObjectUtilExtra.GetFirstSibling<LockHotSpot>(this.gameObject);

        // Unity runs every Awake before any Start, so the lock has already stashed its use actions
        // by the time setHotSpotLocked restores them.
        if (lockHotSpot != null)
        {
            lockHotSpot.setHotSpotLocked(this);
        }
    }

    private void Update()
    {
        // A kinematic door is at rest, either closed or fully open, so there is no angle to track.
        if (doorRB.isKinematic) return;

        Angle = calculateAngle();

        // A door closing from the low side starts at a negative angle. For example, from -90 the
        // angle climbs to -4 and then to 2, and that sign change means it has reached the frame.
        if (currentDoorPosState == DoorPosState.ClosingFromLow && Angle > 0 ||
            currentDoorPosState == DoorPosState.ClosingFromHigh && Angle < 0)
        {
            currentDoorPosState = DoorPosState.Closed;

            doorRB.collisionDetectionMode = CollisionDetectionMode.Discrete;
            doorRB.angularVelocity = Vector3.zero;
            doorRB.linearVelocity = Vector3.zero;

            doorRB.transform.localEulerAngles = Vector3.zero;
            doorRB.isKinematic = true;

            onCloseEndFeedback?.PlayFeedbacks();

            return;
        }


        // This also clamps a door that is still Opening: with the default limits, an angle of 95
        // snaps to exactly 90 and the state becomes OpenedHigh.
        if (Angle > MaxAngle || Angle < MinAngle)
        {
            currentDoorPosState = Angle > 0 ? DoorPosState.OpenedHigh : DoorPosState.OpenedLow;

            if (currentDoorPosState == DoorPosState.OpenedHigh)
            {
                doorRB.transform.localEulerAngles = new Vector3(0, MaxAngle, 0);
            }
            else if (currentDoorPosState == DoorPosState.OpenedLow)
            {
                doorRB.transform.localEulerAngles = new Vector3(0, MinAngle, 0);
            }

            doorRB.collisionDetectionMode = CollisionDetectionMode.Discrete;
            doorRB.isKinematic = true;

            onOpenEndFeedback?.PlayFeedbacks();
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        Debug.Log("Door Colliding with: " + collision.collider.gameObject.name);
    }

    private float calculateAngle()
    {
        var angle = doorRB.transform.localEulerAngles.y;

        // Euler y is reported between 0 and 360. Mapping values above 180 to negatives, for
        // example 270 to -90, makes the two open sides differ by sign.
        if (angle > 180) angle -= 360;

        return angle;
    }

    public override void interactWithHotSpot()
    {
        float directionMultiplier;

        // An open door is pushed back with a fixed sign, -1 from the low side and +1 from the high
        // side, and the push is scaled down if the player stands on the far side.
        if (currentDoorPosState == DoorPosState.OpenedLow)
        {
            directionMultiplier = adjustDirectionMultiplierDueToPlayerDoorDistance(-1);

            // Zero results only when a far-side player stands at horizontal distance 0 from
            // forcePosition, which would give no force, so the interaction is dropped.
            if (directionMultiplier == 0)
            {
                return;
            }

            currentDoorPosState = DoorPosState.ClosingFromLow;
            onCloseStartFeedback?.PlayFeedbacks();
        }
        else if (currentDoorPosState == DoorPosState.OpenedHigh)
        {
            directionMultiplier = adjustDirectionMultiplierDueToPlayerDoorDistance(1);
            if (directionMultiplier == 0)
            {
                return;
            }


            currentDoorPosState = DoorPosState.ClosingFromHigh;


            onCloseStartFeedback?.PlayFeedbacks();
        }
        else
        {
            // A door that is closed or still moving opens away from the player and removes its
            // cover.
            directionMultiplier = getDirectionModifierInRegardsToPlayer();

            currentDoorPosState = DoorPosState.Opening;
            onOpenStartFeedback?.PlayFeedbacks();
            removeCoverObject();
        }

        Debug.Log("directionMultiplier: " + directionMultiplier);
        // Stored for the next FixedUpdate, which applies it and then clears it.
        forceToAdd = directionMultiplier * velocityChangeToApply * forcePosition.forward;
        Debug.Log("forceToAdd: " + forceToAdd);
    }

    private float adjustDirectionMultiplierDueToPlayerDoorDistance(float directionMultiplier)
    {
        var wantedModifier = Mathf.Sign(directionMultiplier) * 1;

        // With the player on the opposite side, the push scales with horizontal distance divided
        // by 5: at 2.5 units the factor is 0.5, and at 5 units or more it stays 1.
        if (getDirectionModifierInRegardsToPlayer() != wantedModifier)
        {
            var playerPosition = GameCommon.Instance.PlayerCharacter.transform.position;
            playerPosition.y = forcePosition.position.y;
            var distToPlayer = Vector3.Distance(forcePosition.position, playerPosition);

            var doorInteractRange = 5;

            return Mathf.Min(1, distToPlayer / doorInteractRange) * directionMultiplier;
        }

        return directionMultiplier;
    }

    private void removeCoverObject()
    {
        if (!string.IsNullOrEmpty(coverIdToRemoveOnOpen))
            Events.instance.Call(new RemoveCoverObjectEvent(coverIdToRemoveOnOpen, 1.5f));
    }

    private void FixedUpdate()
    {
        if (forceToAdd != Vector3.zero)
        {
            // Releasing the body here is what lets Update start tracking the angle.
            doorRB.isKinematic = false;

            doorRB.AddForceAtPosition(forceToAdd, forcePosition.position, ForceMode.VelocityChange);
            forceToAdd = Vector3.zero;
        }
    }

    private int getDirectionModifierInRegardsToPlayer()
    {
        var playerCharacter = MainStateHandler.instance.PlayerCharacter;
        // A positive dot means the player is behind forcePosition relative to its forward, so +1
        // pushes along forward, away from the player.
        var forceX = Vector3.Dot(forcePosition.forward, (forcePosition.position - playerCharacter.transform.position).normalized);
        return forceX > 0 ? 1 : -1;
    }

    public override void notifiedByProjectile(ReactOnProjectileType type)
    {
        base.notifiedByProjectile(type);
        if (type == ReactOnProjectileType.DESTROYED)
        {
            removeCoverObject();
            if (lockHotSpot != null)
            {
                lockHotSpot.forceLockFromDoor();
            }
        }
    }
}
