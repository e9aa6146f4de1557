/*
 * Base for pause-style stage screens: it extends StageUI's show and hide handling with optional
 * feedback players, and while the screen is active it subscribes to the DuringPause press and
 * close actions and enables a NavigationHandler, and both drive the selection held by a
 * ToggleOwnParent. Showing calls the base first and then plays onShowFeedback. Hiding with an
 * onHideFeedback plays it and passes the event to the base only when that feedback completes.
 * activateUI(true) puts the selection on startButton and subscribes, and activateUI(false)
 * unsubscribes, so the two calls must alternate.
 */
using MoreMountains.Feedbacks;
using ZenbeNia.StageUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;

public abstract class AbstractPauseMenuHandler : StageUI
{
    public ToggleOwnItem startButton;
    public MMF_Player onShowFeedback;
    public MMF_Player onHideFeedback;

    /// <summary>
    /// Must be on the same GameObject, since it is used without a null check; navigationHandler may
    /// be absent.
    /// </summary>
    protected ToggleOwnParent toggleOwnParent;
    private NavigationHandler navigationHandler;

    /// <summary>
    /// Last event handled. The deferred hide completion forwards this field, so an event arriving
    /// before the feedback finishes replaces the one forwarded.
    /// </summary>
    private ShowStageUIEvent currentEvent;

    protected override void Awake()
    {
        navigationHandler = GetComponent<NavigationHandler>();
        navigationHandler?.setCallback(HandleNavigation);
        toggleOwnParent = GetComponent<ToggleOwnParent>();
        base.Awake();
    }

    protected virtual void OnPressedButton(InputAction.CallbackContext context)
    {
        toggleOwnParent.pressedSelected();
    }

    private void HandleNavigation(Vector2Int direction)
    {
        toggleOwnParent.moveSelectedInDir((Vector2)direction);
    }

    protected override void handleEvent(ShowStageUIEvent e)
    {
        currentEvent = e;
        if (e.ShouldBeActivated)
        {
            base.handleEvent(e);
            onShowFeedback?.PlayFeedbacks();
        }
        else
        {
            if (onHideFeedback == null)
            {
                base.handleEvent(e);
                return;
            }

            onHideFeedback.Events.OnComplete.AddListener(OnHideFeedbackDone);
            onHideFeedback.PlayFeedbacks();
        }
    }

    protected virtual void OnClosePauseMenu(InputAction.CallbackContext context)
    {
        activateUI(false);
    }

    void OnHideFeedbackDone()
    {
        // Detaches first so later completions of the same player do not forward again.
        onHideFeedback.Events.OnComplete.RemoveListener(OnHideFeedbackDone);
        base.handleEvent(currentEvent);
    }

    protected override void activateUI(bool shouldActivate)
    {
        base.activateUI(shouldActivate);
        if (shouldActivate)
        {
            EventSystem.current.SetSelectedGameObject(null);
            toggleOwnParent.setCurrentSelected(startButton);
            addListeners();
        }
        else
        {
            removeListeners();
        }

        if (navigationHandler != null)
        {
            navigationHandler.enabled = shouldActivate;
        }
    }

    void addListeners()
    {
        GameCommon.Instance.PauseInputActions.DuringPause.PressButton.performed += OnPressedButton;
        GameCommon.Instance.PauseInputActions.DuringPause.ClosePauseMenu.performed += OnClosePauseMenu;
        if (navigationHandler != null)
        {
            navigationHandler.enableEvents(true);
        }
    }

    protected void removeListeners()
    {
        GameCommon.Instance.PauseInputActions.DuringPause.PressButton.performed -= OnPressedButton;
        GameCommon.Instance.PauseInputActions.DuringPause.ClosePauseMenu.performed -= OnClosePauseMenu;
        if (navigationHandler != null)
        {
            navigationHandler.enableEvents(false);
        }
    }
}
