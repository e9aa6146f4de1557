/*
 * Singleton UI indicator that shows a circular fill for hold-to-interact progress. It moves itself
 * over a hotspot's indicator point, converted from world space into UI local space by the camera
 * manager.
 */
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.UI;

public class HoldInteractIndicator : MMSingleton<HoldInteractIndicator> {
    
    private Slider slider;
    private RectTransform rectTransform;
    public Image circleFill;
    private GameObject fillerParent;

    protected override void Awake() {
        base.Awake();

        fillerParent = circleFill.transform.parent.gameObject;
        slider = GetComponentInChildren<Slider>();
        rectTransform = GetComponent<RectTransform>();
        setInteractValue(-1);
    }

    /// <summary>
    /// A negative value hides the fill's parent object and leaves fillAmount unchanged. Otherwise
    /// the value becomes the fill amount, so 0.25 shows a quarter circle. Awake passes -1 so the
    /// indicator starts hidden.
    /// </summary>
    public void setInteractValue(float value) {
        fillerParent.SetActive(value >= 0);
        if (value < 0) {
            return;
        }
        circleFill.fillAmount = value;
    }

    public void setPositionOnHotSpot(HotSpot hotSpot) {
        rectTransform.localPosition = CameraManager.Instance.getUILocalPosFromWorldObject(hotSpot.getIndicatorPosition());
    }
}
