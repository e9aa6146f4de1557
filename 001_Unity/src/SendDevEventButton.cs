/*
 * Clicking raises a DevEvent with the configured id, closing the dev panel.
 */
using ZenbeNia;
using ZenbeNia.Buttons;

public class SendDevEventButton : AbstractCommonButton
{
    public DevEventId devEventId;

    protected override void handleClick()
    {
        Events.instance.Call(new DevEvent(devEventId,true));
    }
}
