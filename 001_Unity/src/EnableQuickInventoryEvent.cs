/*
 * Event telling listeners whether the quick inventory should be turned on or off.
 */
using ZenbeNia;

public class EnableQuickInventoryEvent : GameEvent
{
    private readonly bool shouldBeEnabled;

    public EnableQuickInventoryEvent(bool shouldBeEnabled)
    {
        this.shouldBeEnabled = shouldBeEnabled;
    }

    public bool ShouldBeEnabled => shouldBeEnabled;
}
