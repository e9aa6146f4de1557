/*
 * Event with no data; subscribers react only to its arrival.
 */
using ZenbeNia;

public class PlayPauseMenuFeedbackEvent : GameEvent
{
    public PlayPauseMenuFeedbackEvent() : base()
    {
    }
}
