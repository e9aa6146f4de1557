/*
 * Event recording a pointer interaction on an inventory slot: which slot, which mouse button, and
 * whether shift was held. Listeners can choose an action for each combination.
 */
using UnityEngine.EventSystems;
using ZenbeNia;

public class InterractedWithInventorySlotEvent : GameEvent
{
    private InventorySlotOwn slot;
    private PointerEventData.InputButton inputButton;
	private bool shiftHeld;

	public InterractedWithInventorySlotEvent(InventorySlotOwn slot, PointerEventData.InputButton inputButton, bool shiftHeld)
	{
        this.slot = slot;
        this.inputButton = inputButton;
		this.shiftHeld = shiftHeld;
	}

	public InventorySlotOwn Slot { get => slot; set => slot = value; }
    public PointerEventData.InputButton InputButton { get => inputButton; set => inputButton = value; }
	public bool ShiftHeld { get => shiftHeld; set => shiftHeld = value; }
}
