/*
 * Launches the character as a free rigidbody. The direction is normalized and tilted by value
 * degrees about world X, then a velocity change of that size is applied: forward (0,0,1) tilted by
 * -90 becomes (0,1,0).
 */
using MoreMountains.TopDownEngine;
using UnityEngine;

public class CharacterAbilityJumpAttack : CharacterDamageDash3D
{
    public void performAttack(Vector3 direction, float forceVelocityChange, float value)
    {
        EnemyObject enemyObject = GetComponent<EnemyObject>();
        enemyObject.setToPhysicsObject(true);
        direction.Normalize();
        direction = rotateAroundX(direction, value);
        enemyObject.MyRigidbody.AddForce(forceVelocityChange * direction, ForceMode.VelocityChange);
    }
    private Vector3 rotateAroundX(Vector3 inputVector, float degrees)
    {
        return Quaternion.Euler(degrees, 0, 0) * inputVector;
    }
}
