/*
 * Drives a demo pause menu whose stage UI buttons either open external pages in the browser or
 * slide the panel off the bottom of the screen. Only once that slide finishes does it raise an
 * unpause event and deactivate the UI.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using ZenbeNia.StageUI;
using UnityEngine;
using UnityEngine.InputSystem;

public class DemoMenuHandler : AbstractPauseMenuHandler
{
    public MMF_Player readyToPlayFeedback;

    protected override void handleStageUIButtonPressed(StageUIButtonPressedEvent e)
    {
        base.handleStageUIButtonPressed(e);

        if (e.ButtonPressed.buttonId == StageUIButtonId.BUTTON_FOR_FUN)
        {
            this.OnLetsGoButton();
        }
        else if (e.ButtonPressed.buttonId == StageUIButtonId.BUTTON_FOR_DISCORD)
        {
            this.OnDiscordButton();
        }

        if (e.ButtonPressed.buttonId == StageUIButtonId.BUTTON_FOR_WEB_PAGE)
        {
            this.OnWebPageButton();
        }
    }

    public void OnLetsGoButton()
    {
        this.moveScreenAwayAndClose();
    }

    protected override void OnClosePauseMenu(InputAction.CallbackContext context)
    {
        this.moveScreenAwayAndClose();
    }

    private void moveScreenAwayAndClose()
    {
        // The string names the method iTween calls on this game object when the 0.1 second slide
        // completes, so renaming onMoveScreenDone silently stops the unpause.
        iTweenUtil.rectMoveOutFromScreen(
            this.GetComponent<RectTransform>(),
            RectMoveOutFromScreenDirection.DOWN,
            0.1f,
            "onMoveScreenDone",
            this.gameObject);
        // Plays alongside the slide rather than after it; the null-conditional allows the feedback
        // to be left unassigned.
        this.readyToPlayFeedback?.PlayFeedbacks();
    }

    public void OnDiscordButton()
    {
        Application.OpenURL("https://discord.gg/example-invite");
    }

    public void OnWebPageButton()
    {
        Application.OpenURL("https://www.game.example");
    }

    private void onMoveScreenDone()
    {
        Events.instance.Call(new UnPauseEvent());
        this.activateUI(false);
    }
}
