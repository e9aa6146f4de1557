using ZenbeNia;
using UnityEngine;

//hotspot wich interact action changes camera to look at
public class LookAtHotSpot : HotSpot
{
    [SerializeField] Transform cameraPos;

    /// <summary>
    /// Keeps the base interaction; cameraPos is not read here.
    /// </summary>
    public override void interactWithHotSpot()
    {
        base.interactWithHotSpot();
    }
}
