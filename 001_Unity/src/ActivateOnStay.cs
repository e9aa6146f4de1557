/*
 * Each frame, turns the high-pass filter on while a collider on the obstacle layers blocks the
 * straight line to the player, and off otherwise.
 */
using UnityEngine;

public class ActivateOnStay : MonoBehaviour
{
    public Transform player;
    public AudioSource audioSource;
    public LayerMask obstacleLayer;

    public AudioHighPassFilter highPassFilter;

    private float originalVolume;

    void Start()
    {
        if (audioSource != null)
        {
            originalVolume = audioSource.volume;
        }
    }

    void Update()
    {
        if (player == null || audioSource == null) return;

        Vector3 directionToPlayer = player.position - transform.position;
        float distanceToPlayer = directionToPlayer.magnitude;

        RaycastHit hit;
        // The ray ends at the player's distance, so with the player 10 units away, a wall 12 units
        // away leaves the filter off.
        if (Physics.Raycast(transform.position, directionToPlayer.normalized, out hit, distanceToPlayer, obstacleLayer))
        {
            highPassFilter.enabled = true;
        }
        else
        {
            highPassFilter.enabled = false;
        }
    }


}
