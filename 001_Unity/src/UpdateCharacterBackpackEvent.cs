/*
 * Empty signal event; CharacterBackpackHandler re-reads the current backpack when it is raised.
 */
using ZenbeNia;

public class UpdateCharacterBackpackEvent : GameEvent
{
}
