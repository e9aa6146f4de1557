using System.Collections.Generic;
using ZenbeNia;
using UnityEngine;

/// <summary>
/// Wakes non-kinematic rigidbodies near a point and spreads outward from each body it wakes.
/// </summary>
public class RigidbodyWakeUpHandler : MonoBehaviour
{
    [SerializeField] private float initialRadius = 5f; // Initial radius to search for Rigidbodies
    [SerializeField] private float cascadeRadius = 2f; // Radius for waking up other Rigidbodies

    private HashSet<Rigidbody> processedRigidbodies = new HashSet<Rigidbody>();

    private void OnWakeRigidbodiesAtPointEvent(WakeRigidbodiesAtPointEvent e)
    {
        // The set is cleared per event so every body is woken at most once per call; this also
        // ends the recursion.
        processedRigidbodies.Clear();
        WakeUpRigidbodiesInArea(e.Point, initialRadius);
    }

    private void WakeUpRigidbodiesInArea(Vector3 center, float radius)
    {
        // Find all colliders within the specified radius
        Collider[] colliders = Physics.OverlapSphere(center, radius);

        foreach (var collider in colliders)
        {
            Rigidbody rb = collider.attachedRigidbody;

            // Skip if no Rigidbody, already processed, or is kinematic
            if (rb == null || processedRigidbodies.Contains(rb) || rb.isKinematic)
                continue;

            // Wake up the Rigidbody
            rb.WakeUp();
            // A 1 unit upward velocity change on each woken body.
            rb.AddForce(Vector3.up, ForceMode.VelocityChange);
            processedRigidbodies.Add(rb);

            // Recursively wake up nearby Rigidbodies around this one
            Vector3 newCenter = rb.worldCenterOfMass;
            // Each woken body searches its own cascadeRadius, so chains of nearby bodies wake even
            // beyond initialRadius.
            WakeUpRigidbodiesInArea(newCenter, cascadeRadius);
        }
    }

    private void OnEnable()
    {
        Events.instance.AddListener<WakeRigidbodiesAtPointEvent>(OnWakeRigidbodiesAtPointEvent);
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<WakeRigidbodiesAtPointEvent>(OnWakeRigidbodiesAtPointEvent);
    }
}
