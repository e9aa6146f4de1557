/*
 * Switches an enemy between character-driven movement and free rigidbody physics. Awake caches the
 * components, and setToPhysicsObject flips them together. Physics mode turns off
 * CharacterController, TopDownController and Character, makes the rigidbody dynamic and enables
 * the first collider that is not the CharacterController. The collision feedback child follows the
 * same mode.
 */
using MoreMountains.TopDownEngine;
using Unity.Behavior.GraphFramework;
using UnityEngine;

public class EnemyObject : MonoBehaviour
{
    Collider myCollider;
    Rigidbody myRigidbody;
    public Rigidbody MyRigidbody { get { return myRigidbody; } }

    TopDownController topDownController;
    CharacterController characterController;
    Character myCharacter;

    private PlayFeedbackOnCollision playFeedbackOnCollision;
    
    private void Awake()
    {
        characterController = GetComponent<CharacterController>();
        topDownController = GetComponent<TopDownController>();
        // CharacterController derives from Collider, so it is skipped. myCollider stays null if no
        // other collider exists.
        foreach (Collider otherCollider in GetComponents<Collider>())
        {
            if (otherCollider is CharacterController)
            {
                continue;
            }
            myCollider = otherCollider;
            break;
        }

        myRigidbody = GetComponent<Rigidbody>();
        myCharacter = GetComponent<Character>();
        playFeedbackOnCollision = GetComponentInChildren<PlayFeedbackOnCollision>();
    }

    public void setToPhysicsObject(bool shouldBePhysicsObject)
    {
        characterController.enabled = !shouldBePhysicsObject;
        topDownController.enabled = !shouldBePhysicsObject;

        myCollider.enabled = shouldBePhysicsObject;
        myRigidbody.isKinematic = !shouldBePhysicsObject;
        myCharacter.enabled = !shouldBePhysicsObject;
        if (!shouldBePhysicsObject)
        {
            // The TopDownController is reset only on the way back to character mode.
            topDownController.Reset();
        }
        if (playFeedbackOnCollision)
        {
            playFeedbackOnCollision.enabled = shouldBePhysicsObject;
        }
    }


}
