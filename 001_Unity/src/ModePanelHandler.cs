/*
 * Mode indicator: the whole panel is hidden when input switches to a controller and shown when it
 * switches to mouse and keyboard. ShowModePanelEvent picks which of two sub-panels is active,
 * optionally playing a feedback. Start applies PointerMode without feedback through the same
 * handler.
 */
using ZenbeNia;
using UnityEngine;

public class ModePanelHandler : MonoBehaviour
{

    [SerializeField] private GameObject parentObject;
    [SerializeField] private GameObject actionModePanel;
    [SerializeField] private GameObject pointerModePanel;

    [SerializeField] private MoreMountains.Feedbacks.MMF_Player switchToActionModeFeedback;
    [SerializeField] private MoreMountains.Feedbacks.MMF_Player switchToPointerModeFeedback;

    private ShowModePanelStateId currentShowing;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        OnShowModePanelEvent(new ShowModePanelEvent(ShowModePanelStateId.PointerMode, false));
    }

    private bool isPanelShowing()
    {
        // Uses activeInHierarchy, so an inactive ancestor makes the panel count as hidden even
        // when parentObject itself is active.
        return parentObject.activeInHierarchy;
    }
    
    private void showPanel(bool shouldShow)
    {
        parentObject.SetActive(shouldShow);
    }

    private void OnInputModeChangedEvent(InputModeChangedEvent e)
    {
        // Other input types leave the panel as it is.
        if (e.NewInputMode == InputType.Controller && isPanelShowing())
        {
            showPanel(false);
        }
        else if (e.NewInputMode == InputType.MouseKeyboard && !isPanelShowing())
        {
            showPanel(true);
        }
    }

    private void OnShowModePanelEvent(ShowModePanelEvent e)
    {
        // Requests matching the current state, or arriving while the panel is hidden, are dropped
        // rather than queued, so currentShowing and the sub-panels keep their earlier state.
        if(currentShowing == e.WantedState || isPanelShowing() == false)
        {
            return;
        }
        actionModePanel.SetActive(false);
        pointerModePanel.SetActive(false);
        // The mapping is crossed: PointerMode turns on actionModePanel, and ActionMode turns on
        // pointerModePanel.
        if (e.WantedState == ShowModePanelStateId.PointerMode)
        {
            actionModePanel.SetActive(true);
            if (e.PlayFeedbacks)
            { 
                switchToPointerModeFeedback?.PlayFeedbacks();
            }
        }
        else if (e.WantedState == ShowModePanelStateId.ActionMode)
        {
            pointerModePanel.SetActive(true);
            if (e.PlayFeedbacks)
            {
                switchToActionModeFeedback?.PlayFeedbacks();
            }
        }

        currentShowing = e.WantedState;
    }

    protected void OnEnable()
    {
        Events.instance.AddListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        Events.instance.AddListener<ShowModePanelEvent>(OnShowModePanelEvent);
    }

    protected void OnDisable()
    {
        Events.instance.RemoveListener<InputModeChangedEvent>(OnInputModeChangedEvent);
        Events.instance.RemoveListener<ShowModePanelEvent>(OnShowModePanelEvent);
    }
}
