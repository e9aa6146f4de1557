/*
 * A stage UI button that can be shown as selected by toggling a highlight object and playing a
 * feedback, and pressed from code with a press feedback played before the normal click handling.
 */
using MoreMountains.Feedbacks;
using ZenbeNia.StageUI;
using UnityEngine;
using UnityEngine.UI;

public class ToggleOwnItem : StageUIButton
{
    public GameObject activeWhenSelected;
    public MMF_Player selectedFeedback;
    public MMF_Player pressedFeedback;

    protected override void Awake()
    {
        base.Awake();
        // The highlight starts hidden and is only turned on through showAsSelected.
        this.activeWhenSelected.SetActive(false);
    }

    public virtual Selectable getSelectable()
    {
        return this.MyButton;
    }

    internal void showAsSelected(bool shouldBeSelected)
    {
        if (this.activeWhenSelected != null)
        {
            this.activeWhenSelected.SetActive(shouldBeSelected);
        }

        if (shouldBeSelected)
        {
            this.selectedFeedback?.PlayFeedbacks();
        }

    }

    public void activateButton()
    {
        this.handleClick();
    }

    protected override void handleClick()
    {
        this.pressedFeedback?.PlayFeedbacks();
        base.handleClick();
    }
}
