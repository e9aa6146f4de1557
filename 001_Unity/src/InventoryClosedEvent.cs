/*
 * Event announcing that the inventory closed. ShouldResetCameraMode is true unless the sender
 * passes false.
 */
using ZenbeNia;

public class InventoryClosedEvent : GameEvent
{
    private readonly bool shouldResetCameraMode = true;

	public InventoryClosedEvent(bool shouldResetCameraMode = true)
	{
		this.shouldResetCameraMode = shouldResetCameraMode;
	}

	public bool ShouldResetCameraMode => shouldResetCameraMode;
}
