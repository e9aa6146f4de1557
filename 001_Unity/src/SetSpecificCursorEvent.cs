/*
 * Event that forces one cursor in CursorHandler; CursorId.None clears the force.
 */
using ZenbeNia;
public class SetSpecificCursorEvent : GameEvent
{
    private CursorId cursorId;

    public SetSpecificCursorEvent(CursorId cursorId)
    {
        this.cursorId = cursorId;
    }

    public CursorId CursorId { get => cursorId; }
}
