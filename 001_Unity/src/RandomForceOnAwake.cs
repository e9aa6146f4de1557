/*
 * Each time the object is enabled, every Rigidbody on it or its children gets a random push and a
 * random spin. Both use impulse mode, so they are applied all at once and scaled by each body's
 * mass.
 */
using UnityEngine;

public class RandomForceOnAwake : MonoBehaviour
{
    [SerializeField]
    private float forceMagnitude = 500f;

    [SerializeField]
    private float torqueMagnitude = 180f;

    [SerializeField]
    private float forceRandomness = 0.5f;

    void OnEnable()
    {
        // Apply random force to all child Rigidbodies
        Rigidbody[] childRigidbodies = GetComponentsInChildren<Rigidbody>();
        
        foreach (Rigidbody childRB in childRigidbodies)
        {
            if (childRB != null)
            {
                // Apply random force
                float forceMultiplier = forceMagnitude * Random.Range(1f - forceRandomness, 1f + forceRandomness);
                // Normalizing gives a unit direction, so the sampled point's length has no effect.
                Vector3 randomDirection = Random.insideUnitSphere.normalized;
                childRB.AddForce(randomDirection * forceMultiplier, ForceMode.Impulse);
                
                // Apply random torque to each rigidbody
                ApplyRandomTorque(childRB);
            }
        }
    }
    
    private void ApplyRandomTorque(Rigidbody rb)
    {
        Vector3 randomTorque = new Vector3(
            Random.Range(-torqueMagnitude, torqueMagnitude),
            Random.Range(-torqueMagnitude, torqueMagnitude),
            Random.Range(-torqueMagnitude, torqueMagnitude)
        );
        
        rb.AddTorque(randomTorque, ForceMode.Impulse);
    }
}
