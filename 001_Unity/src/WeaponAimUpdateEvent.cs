/*
 * Event read by WeaponAim3DOwn: ShouldBeEnabled false freezes aim at the current mouse position,
 * and ShouldEnableReticle sets reticle display.
 */
using ZenbeNia;

public class WeaponAimUpdateEvent : GameEvent
{
    private bool shouldBeEnabled;
    private bool shouldEnableReticle;

    public WeaponAimUpdateEvent(bool shouldBeEnabled, bool shouldEnableReticle){
        this.shouldBeEnabled = shouldBeEnabled;
        this.shouldEnableReticle = shouldEnableReticle;
    }

    public bool ShouldBeEnabled => shouldBeEnabled;
    public bool ShouldEnableReticle => shouldEnableReticle;
}
