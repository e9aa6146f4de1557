using UnityEngine;

/// <summary>
/// Tracks the target in X and Z at a fixed offset while holding the height it had at Start.
/// </summary>
public class OffsetFollower : MonoBehaviour
{
    public Transform target;            // The GameObject to follow
    public Vector3 initialOffset = Vector3.zero; // Optional manual adjustment

    private Vector3 offset;
    private float originalY;            // Store the child's original Y position

    void Start()
    {
        if (target == null)
        {
            Debug.LogError("Target not assigned in OffsetFollower script on " + gameObject.name);
            // Disabling stops Update from running with a null target.
            enabled = false;
            return;
        }

        // Store the child's original Y position
        originalY = transform.position.y;

        // Calculate the offset, but ignore the Y-axis.
        Vector3 calculatedOffset = transform.position - target.position;
        // With the follower at (5,2,0) and the target at (0,0,0), the offset is (5,0,0) plus any
        // manual adjustment.
        offset = new Vector3(calculatedOffset.x, 0, calculatedOffset.z) + initialOffset; // Set Y to 0
        Debug.Log("Initial Offset Calculated: " + offset.ToString() + ", Original Y: " + originalY.ToString());
    }

    void Update()
    {
        // Calculate the new XZ position with the offset
        Vector3 newPosition = target.position + offset;

        // Apply the offset, but use the child's original Y position
        transform.position = new Vector3(newPosition.x, originalY, newPosition.z);
    }
}
