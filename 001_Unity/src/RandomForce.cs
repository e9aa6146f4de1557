/*
 * At Start, gives the Rigidbody on this object one random push and spin, or logs a warning if
 * there is none.
 */
using UnityEngine;

public class RandomForce : MonoBehaviour {
    [SerializeField] private float minForce = 100f;  // Minimale Kraft
    [SerializeField] private float maxForce = 500f;  // Maximale Kraft
    [SerializeField] private float minTorque = 50f;  // Minimales Drehmoment
    [SerializeField] private float maxTorque = 200f; // Maximales Drehmoment

    private Rigidbody rb;

    void Start() {
        rb = GetComponent<Rigidbody>();

        if(rb != null) {
            // Random Force
            Vector3 randomForceDirection = new Vector3(
                Random.Range(-1f, 1f),
                Random.Range(0f, 6f),
                Random.Range(-1f, 1f)
            ).normalized;

            // The direction leans upward: y is drawn from 0 to 6 while x and z span -1 to 1 before
            // normalizing, so the push never points down. Its size lies between minForce and
            // maxForce.
            float forceMultiplier = Random.Range(minForce, maxForce);
            rb.AddForce(randomForceDirection * forceMultiplier);

            // Random Torque
            Vector3 randomTorqueDirection = new Vector3(
                Random.Range(-1f, 1f),
                Random.Range(-1f, 1f),
                Random.Range(-1f, 1f)
            ).normalized;

            // The torque axis is random over all three axes, and its size lies between minTorque
            // and maxTorque.
            float torqueMultiplier = Random.Range(minTorque, maxTorque);
            rb.AddTorque(randomTorqueDirection * torqueMultiplier);
        }
        else {
            Debug.LogWarning("No Rigidbody found on " + gameObject.name);
        }
    }
}
