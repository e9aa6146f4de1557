/*
 * Marker component; its position, when it sits under a hotspot, places the hold-interact
 * indicator.
 */
using UnityEngine;

public class HotSpotInteractPosition : MonoBehaviour
{
}
