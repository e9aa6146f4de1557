/*
 * Empty event asking GameStateHandler to load the quick save.
 */
using ZenbeNia;

public class LoadGameEvent : GameEvent
{
}
