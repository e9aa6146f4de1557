/*
 * Keeps its own record of which ToggleOwnItem is selected, separate from the event system's
 * selection, moving it along the buttons' explicit navigation links and pressing it on request.
 */
using ZenbeNia.StageUI;
using UnityEngine;
using UnityEngine.UI;

public class ToggleOwnParent : MonoBehaviour
{

    private ToggleOwnItem currentSelected;
    public void pressedSelected()
    {
        this.currentSelected.activateButton();
    }

    public void resetButtonColors()
    {
        foreach (var text in this.GetComponentsInChildren<ButtonTextColorChange>())
        {
            text.resetColorText();
        }
    }

    public void moveSelectedInDir(Vector2 dir)
    {
        // A zero vector means no input, so nothing changes.
        if (dir == Vector2.zero)
        {
            return;
        }

        // Navigation needs a starting item; until setCurrentSelected is called, moves do nothing.
        if (this.currentSelected != null)
        {
            var myButton = this.currentSelected.getSelectable();
            var selectable = SelectableUtil.findSelectableInExplicitDir(myButton, dir);
            if (selectable)
            {
                var ownSelectable = selectable.GetComponent<ToggleOwnItem>();
                // A neighbour without a ToggleOwnItem is skipped, leaving the selection unchanged.
                if (ownSelectable != null)
                {
                    this.setCurrentSelected(ownSelectable);
                }
            }

        }
    }

    public void setCurrentSelected(ToggleOwnItem ownSelectable)
    {
        // The old item is deselected first so only one highlight shows; passing null clears the
        // selection.
        if (this.currentSelected != null)
        {
            this.currentSelected.showAsSelected(false);
        }

        this.currentSelected = ownSelectable;
        if (this.currentSelected != null)
        {
            this.currentSelected.showAsSelected(true);
        }
    }

    private void OnEnable()
    {
        this.resetButtonColors();
    }
}
