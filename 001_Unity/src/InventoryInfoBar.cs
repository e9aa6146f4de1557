/*
 * Slides this bar in from, and back out to, the top of the screen over the inventory transition
 * time; each show first enables only the children matching the current input type.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryInfoBar : MonoBehaviour
{
    private RectTransform rectTransform;

    List<InputTypeObject> inputTypeObjects = new List<InputTypeObject>();

    private void Awake() {
        rectTransform = GetComponent<RectTransform>();
        // True includes inactive children, so ones hidden for another input type can still be
        // re-enabled on a later show.
        inputTypeObjects.AddRange(GetComponentsInChildren<InputTypeObject>(true));
    }

    internal void show(float inventoryTransitionTime) {
        updateDueToInputType();

        iTweenUtil.rectMoveInFromScreen(rectTransform, RectMoveOutFromScreenDirection.UP, inventoryTransitionTime);
    }

    private void updateDueToInputType() {
        InputType inputType = GameSettings.instance.InputType;
        foreach (var inputTypeObject in inputTypeObjects) {
            inputTypeObject.gameObject.SetActive(inputTypeObject.inputType == inputType);
        }
    }

    internal void hide(float inventoryTransitionTime) {
        iTweenUtil.rectMoveOutFromScreen(rectTransform, RectMoveOutFromScreenDirection.UP, inventoryTransitionTime);
    }
}
