/*
 * Inventory button whose click raises a DropBackpackEvent on the shared event bus.
 */
using UnityEngine;
using ZenbeNia;

public class DropBackpackButton : AbstractInventoryButton
{
	protected override void OnButtonClick()
	{
		base.OnButtonClick();
        Events.instance.Call(new DropBackpackEvent());
    }
}
