/*
 * Event with no data; raising it is the whole request to listeners.
 */
using ZenbeNia;

public class SaveCurrentWeaponAmmoEvent : GameEvent
{
    public SaveCurrentWeaponAmmoEvent() { }
}
