/*
 * Immutable event naming the cover to fade and the fade length in seconds, 1.5 by default;
 * CoverObjectHandler consumes it.
 */
using ZenbeNia;

public class RemoveCoverObjectEvent : GameEvent
{
    private readonly string coverId;
    private readonly float timeToFadeOut;

    public RemoveCoverObjectEvent(string coverId, float timeToFadeOut = 1.5f)
    {
        this.coverId = coverId;
        this.timeToFadeOut = timeToFadeOut;
    }
    public string CoverId => coverId;
    public float TimeToFadeOut => timeToFadeOut;
}
