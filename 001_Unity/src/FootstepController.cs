using UnityEngine;

/// <summary>
/// Spawns alternating left and right footprint decals at fixed intervals while the object moves
/// faster than the threshold.
/// </summary>
public class FootstepController : MonoBehaviour
{
    public GameObject decalPrefab; // Reference to your decal prefab
    public Transform alignToTransform; // Transform whose y rotation the instantiated prefabs are aligned to
    public float interval = 0.5f; // Time interval between footstep decals
    public float footprintLifetime = 5.0f; // Lifetime of footprint decals
    public float speedThreshold = 0.1f; // Speed threshold for triggering footstep decals
    private float lastFootprintTime;
    private Vector3 lastPosition;
    private float speed;
    private bool isLeftFoot = true; // Flag to track left foot
    public float footprintOffsetX = 0.3f; // Offset on the x-axis for the footprints

    void Start()
    {
        lastFootprintTime = Time.time;
        lastPosition = transform.position;
    }

    void Update()
    {
        float distance = Vector3.Distance(transform.position, lastPosition);
        float time = Time.deltaTime;
        // Units per second from the last frame; for example 0.05 units in 0.02 s gives 2.5.
        speed = distance / time;

        if (speed > speedThreshold && Time.time - lastFootprintTime >= interval)
        {
            InstantiateFootprint();
            lastFootprintTime = Time.time;
        }

        lastPosition = transform.position;
    }

    void InstantiateFootprint()
    {
        // Cast a ray downward from the player's position
        RaycastHit hit;
        Vector3 spawnPosition = transform.position;
        // Snaps to ground within 2 units below; otherwise the footprint uses the object's own
        // position.
        if (Physics.Raycast(transform.position, Vector3.down, out hit, 2f))
        {
            // Set the spawn position to the hit point on the ground
            spawnPosition = hit.point;
        }

        // Adjust spawn position based on whether it's the left or right foot
        if (isLeftFoot)
        {
            // Offset is along world X, not along the facing direction.
            spawnPosition.x -= footprintOffsetX;
        }
        else
        {
            spawnPosition.x += footprintOffsetX;
        }
        isLeftFoot = !isLeftFoot;

        // Determine the rotation to align the decal with the specified Transform's y-axis rotation
        float zRotation = alignToTransform.eulerAngles.y; // Rotation around the Y-axis
        // Rotation that lays the decal flat facing up; only its X and Z angles are kept.
        Vector3 normal = Quaternion.LookRotation(Vector3.up).eulerAngles;
        Quaternion rotation = Quaternion.Euler(normal.x, zRotation, normal.z);

        // Instantiate the decal at the position and rotation above
        GameObject footprint = Instantiate(decalPrefab, spawnPosition, rotation);

        // Destroy the decal after footprintLifetime seconds
        Destroy(footprint, footprintLifetime);
    }
}
