/*
 * Pause-style screen that shows one of its InGameInfoScreenObject children, chosen by id. The Ok
 * button and the close input both raise UnPauseEvent and deactivate the screen.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using ZenbeNia.ComponentObject;
using ZenbeNia.StageUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;

public class InGameInfoScreenHandler : AbstractPauseMenuHandler
{
    private List<InGameInfoScreenObject> objects = new List<InGameInfoScreenObject>();


    protected override void Awake()
    {
        base.Awake();
        // Passing true also collects inactive children, which matters because all but the shown
        // one are kept inactive.
        foreach (InGameInfoScreenObject obj in GetComponentsInChildren<InGameInfoScreenObject>(true))
        {
            objects.Add(obj);
        }
    }

    public void updateTextsFromEvent(ShowInGameInfoScreenEvent currentEvent)
    {
        // Each child is active only when its id matches: for ids A, B and C and an event with B,
        // only B shows, and with no match all are hidden.
        foreach (InGameInfoScreenObject obj in objects)
        {
            obj.gameObject.SetActive(obj.id == currentEvent.Id);
        }
        
    }

    protected override void handleStageUIButtonPressed(StageUIButtonPressedEvent e)
    {
        base.handleStageUIButtonPressed(e);
        if (e.ButtonPressed.buttonId == StageUIButtonId.Ok)
        {
            okButtonPressed();
        }
    }

    protected override void OnClosePauseMenu(InputAction.CallbackContext context)
    {
        base.OnClosePauseMenu(context);
        okButtonPressed();
    }

    private void okButtonPressed()
    {
        Events.instance.Call(new UnPauseEvent());
        activateUI(false);
    }
    
}
