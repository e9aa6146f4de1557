/*
 * Game event that asks MusicHandler to start or stop a music override named by a string id;
 * background music resumes only after every started id has been stopped.
 */
using ZenbeNia;

public class OverrideBackgroundMusicEvent : GameEvent {
    private OverrideBackgroundMusicType type;
    private string overrideId;

    public OverrideBackgroundMusicEvent(OverrideBackgroundMusicType type, string overrideId)
    {
        this.type = type;
        this.overrideId = overrideId;
    }

    public OverrideBackgroundMusicType Type
    {
        get => type;
        set => type = value;
    }

    public string OverrideId
    {
        get => overrideId;
        set => overrideId = value;
    }
}
