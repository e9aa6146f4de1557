/*
 * Objects the player collides with report their type, whether they can be collected, and their
 * GameObject.
 */
using UnityEngine;

/// <summary>
/// IPlayerColliderObject
/// </summary>
public interface IPlayerColliderObject
{
    public PlayerColliderObjectType getPlayerColliderObjectType();
    public bool canBeCollected();
    public GameObject getGameObject();
}
