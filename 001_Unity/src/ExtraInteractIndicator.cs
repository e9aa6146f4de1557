/*
 * Singleton UI marker that shows only those child ExtraInteractObjects whose type matches a
 * requested ExtraInteractType, and moves itself over a hotspot on screen. Awake gathers the
 * children once, so children added later are never toggled.
 */
using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;

public class ExtraInteractIndicator : MMSingleton<ExtraInteractIndicator>
{
    private List<ExtraInteractObject> objects = new List<ExtraInteractObject>();
    private RectTransform rectTransform;

    protected override void Awake()
    {
        base.Awake();
        rectTransform = GetComponent<RectTransform>();
        objects.AddRange(GetComponentsInChildren<ExtraInteractObject>());
        // Asking for None at startup hides every child whose type is not None.
        showExtraInteractIndicator(ExtraInteractType.None);
    }

    public void showExtraInteractIndicator(ExtraInteractType type)
    {
        foreach (var o in objects)
        {
            o.showIndicator(type == o.type);
        }
    }

    public void setPositionToHotSpot(HotSpot hotSpot)
    {
        // The hotspot's world-space indicator point is converted by the CameraManager singleton
        // into this element's local UI coordinates.
        rectTransform.localPosition = MMSingleton<CameraManager>.Instance.getUILocalPosFromWorldObject(hotSpot.getIndicatorPosition());
    }
}
