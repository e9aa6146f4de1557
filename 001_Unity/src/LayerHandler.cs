/*
 * Singleton exposing two layer masks set in the inspector, one for hot spots and one for hot spot
 * blockers.
 */
using MoreMountains.Tools;

using UnityEngine;

public class LayerHandler : MMSingleton<LayerHandler>
{

    [SerializeField]
    private LayerMask hotSpotLayers;
    [SerializeField]
    private LayerMask hotSpotBlockers;

    public LayerMask HotSpotLayers => hotSpotLayers;

    public LayerMask HotSpotBlockers => hotSpotBlockers;
}
