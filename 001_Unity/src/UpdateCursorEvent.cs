/// <summary>
/// Empty event; raising it makes CursorHandler re-evaluate the cursor.
/// </summary>
public class UpdateCursorEvent : ZenbeNia.GameEvent
{
}
