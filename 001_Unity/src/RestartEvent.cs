/*
 * Event with no arguments; SceneHandler answers it by resetting the game state and reloading the
 * scene.
 */
using ZenbeNia;

public class RestartEvent : GameEvent
{
    public RestartEvent() { }
}
