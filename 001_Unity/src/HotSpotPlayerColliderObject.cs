/*
 * Lets a separate collider stand in for a hotspot. Collection checks and the returned GameObject
 * both forward to the linked hotspot, so hits on this collider resolve to that hotspot.
 */
using Unity.VisualScripting;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class HotSpotPlayerColliderObject : MonoBehaviour, IPlayerColliderObject {

    public HotSpot hotSpot;

    public bool canBeCollected() {
        return hotSpot.canBeCollected();
    }

    public GameObject getGameObject() {
        return hotSpot.gameObject;
    }

    public PlayerColliderObjectType getPlayerColliderObjectType() {
        return PlayerColliderObjectType.HotSpot;
    }
}
