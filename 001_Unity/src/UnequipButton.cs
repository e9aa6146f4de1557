/*
 * Inventory button whose click raises UnequipChosenEvent on the event bus.
 */
using UnityEngine;
using ZenbeNia;

public class UnequipButton : AbstractInventoryButton
{
	protected override void OnButtonClick()
	{
		base.OnButtonClick();
        Events.instance.Call(new UnequipChosenEvent());
    }
}
