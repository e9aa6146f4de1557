/*
 * Game event that carries one MusicId to its listeners; the id can be read and replaced after
 * construction.
 */
using ZenbeNia;

public class ChangeBackgroundMusicEvent : GameEvent {
    private MusicId musicId;

    public ChangeBackgroundMusicEvent(MusicId musicId)
    {
        this.musicId = musicId;
    }

    public MusicId MusicId
    {
        get => musicId;
        set => musicId = value;
    }
}
