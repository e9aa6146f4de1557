/*
 * Event carrying the camera mode to switch to; the camera states raise it to request a change.
 */
using ZenbeNia;

public class ChangeCameraModeEvent : GameEvent
{
    private CameraModeId modeId;

    public ChangeCameraModeEvent(CameraModeId modeId)
    {
        this.modeId = modeId;
    }

    public CameraModeId ModeId
    {
        get { return modeId; }
        set { modeId = value; }
    }
}
