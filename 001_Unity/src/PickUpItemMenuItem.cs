/*
 * Menu entry whose successful action also switches the main state back to Playing.
 */
using ZenbeNia;

public class PickUpItemMenuItem : MultipleActionMenuItem
{
    internal override void handleOnAction(HotSpotUseActionType multipleActionType)
    {
        base.handleOnAction(multipleActionType);
        Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
    }
}
