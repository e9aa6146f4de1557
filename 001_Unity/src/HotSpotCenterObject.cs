/*
 * Marker component; its position becomes the center point of the hotspot it sits under.
 */
using UnityEngine;

public class HotSpotCenterObject : MonoBehaviour
{
}
