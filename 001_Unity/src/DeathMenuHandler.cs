/*
 * Death screen built on the pause menu base. Restart hides this object, unpauses through
 * TopDownEngine and raises RestartEvent. Quit ends the application. The close input is overridden
 * to do nothing, so only the buttons leave this screen.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using ZenbeNia.StageUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;

public class DeathMenuHandler : AbstractPauseMenuHandler
{
    protected override void handleStageUIButtonPressed(StageUIButtonPressedEvent e)
    {
        base.handleStageUIButtonPressed(e);
        if (e.ButtonPressed.buttonId == StageUIButtonId.Restart)
        {
            OnRestartButton();
        }
        else if (e.ButtonPressed.buttonId == StageUIButtonId.Quit)
        {
            OnQuitButton();
        }
    }

    protected override void OnClosePauseMenu(InputAction.CallbackContext context)
    {
    }

    private void OnQuitButton()
    {
        // Application.Quit has no effect inside the Unity Editor.
        Application.Quit();
    }

    private void OnRestartButton()
    {
        gameObject.SetActive(false);
        TopDownEngineEvent.Trigger(TopDownEngineEventTypes.UnPause, null);
        Events.instance.Call(new RestartEvent());
    }
    
}
