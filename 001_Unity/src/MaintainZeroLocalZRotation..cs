using UnityEngine;

/// <summary>
/// Applies torque each physics step to push the local Z rotation back toward zero, so the object
/// rights itself around its forward axis.
/// </summary>
public class MaintainZeroLocalZRotation : MonoBehaviour
{
    public Rigidbody rb;
    public float forceStrength = 10f; // The strength of the torque force.

    void Awake()
    {
        // If the Rigidbody wasn't assigned, get it automatically.
        if (rb == null)
        {
            rb = GetComponent<Rigidbody>();
        }
    }

    void FixedUpdate()
    {
        // Get the raw Z rotation from localEulerAngles (range 0-360)
        float zRotation = transform.localEulerAngles.z;

        // Convert it to the -180 to 180 range:
        if (zRotation > 180f)
        {
            // Angles above 180 become negative, e.g. 350 becomes -10, so the correction takes the
            // short way round.
            zRotation -= 360f;
        }
        else if (zRotation < -180f)
        {
            zRotation += 360f;
        }

        // Now, compute the torque needed to correct the rotation.
        // By rotating in the opposite direction, we add a bit of spin to help upright the object.
        float correction = -zRotation;
        // Torque grows linearly with the angle: 10 degrees of tilt at strength 10 gives 100 on
        // local Z.
        Vector3 correctiveTorque = new Vector3(0f, 0f, correction) * forceStrength;

        // Apply the torque relative to the object's own axes.
        rb.AddRelativeTorque(correctiveTorque);
    }
}
