/*
 * Request to ModePanelHandler for a mode state. Feedbacks default to on, so only an explicit
 * false, as in ModePanelHandler.Start, suppresses them.
 */
using ZenbeNia;
using UnityEngine;

public class ShowModePanelEvent: GameEvent
{
    private ShowModePanelStateId wantedState;

    private bool playFeedbacks;

    public ShowModePanelEvent(ShowModePanelStateId wantedState, bool playFeedbacks = true)
    {
        this.wantedState = wantedState;
        this.playFeedbacks = playFeedbacks;
    }

    public ShowModePanelStateId WantedState
    {
        get => wantedState;
        set => wantedState = value;
    }

    public bool PlayFeedbacks
    {
        get => playFeedbacks;
        set => playFeedbacks = value;
    }
}
