/*
 * Empty event raised after a quick save has been loaded.
 */
using ZenbeNia;

public class UpdateSceneDueToSavedStateEvent : GameEvent
{
}
