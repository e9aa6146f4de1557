/*
 * Pause menu built on AbstractPauseMenuHandler that reacts to its stage buttons. Resume unpauses
 * and hides the menu, restart unpauses the engine and raises a RestartEvent, the main menu button
 * quits the application, another button opens an external web page, and the vsync button flips the
 * setting. The vsync label is refreshed and vsync applied each time the UI is shown or hidden and
 * after each flip.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using ZenbeNia.StageUI;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

public class PauseMenuHandler : AbstractPauseMenuHandler
{
    /// <summary>
    /// Label and vsync are updated before the base shows or hides the UI.
    /// </summary>
    protected override void activateUI(bool shouldActivate)
    {
        updateDueToState();
        base.activateUI(shouldActivate);
    }

    private void updateDueToState()
    {
        TMP_Text text = StageUIButtons[StageUIButtonId.Vsync].GetComponentInChildren<TMP_Text>(true);
        text.text = GameSettings.instance.VsyncOn ? "VSYNC IS ON" : "VSYNC IS OFF";
        GameCommon.Instance.updateVsync();
    }

    /// <summary>
    /// Base handling runs first; each button id then gets its own branch.
    /// </summary>
    protected override void handleStageUIButtonPressed(StageUIButtonPressedEvent e)
    {
        base.handleStageUIButtonPressed(e);
        if (e.ButtonPressed.buttonId == StageUIButtonId.Resume)
        {
            OnResumeButton();
        }
        else if (e.ButtonPressed.buttonId == StageUIButtonId.Restart)
        {
            OnRestartButton();
        }

        if (e.ButtonPressed.buttonId == StageUIButtonId.MainMenu)
        {
            OnQuitButton();
        }

        if (e.ButtonPressed.buttonId == StageUIButtonId.Discord)
        {
            OnDiscordButton();
        }

        if (e.ButtonPressed.buttonId == StageUIButtonId.Vsync)
        {
            // Flipping the stored setting and then refreshing writes the new label and applies
            // vsync immediately.
            GameSettings.instance.VsyncOn = !GameSettings.instance.VsyncOn;
            updateDueToState();
        }
    }

    /// <summary>
    /// Closing through input behaves the same as the resume button.
    /// </summary>
    protected override void OnClosePauseMenu(InputAction.CallbackContext context)
    {
        OnResumeButton();
    }
    public void OnResumeButton()
    {
        Events.instance.Call(new UnPauseEvent());
        activateUI(false);
    }
    
    private void OnQuitButton()
    {
        Application.Quit();
    }
    
    private void OnRestartButton()
    {
        removeListeners();
        TopDownEngineEvent.Trigger(TopDownEngineEventTypes.UnPause, null);
        Events.instance.Call(new RestartEvent());
    }

    private void OnDiscordButton()
    {
        Application.OpenURL("https://discord.gg/example");
    }
}
