/*
 * Empty event asking GameStateHandler to write the quick save.
 */
using ZenbeNia;

public class SaveGameEvent : GameEvent
{
}
