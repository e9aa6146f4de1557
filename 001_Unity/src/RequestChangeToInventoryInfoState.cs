/*
 * Asks to enter InventoryInfo and carries the inventory slot whose info is requested.
 */
using UnityEngine;


using ZenbeNia;

public class RequestChangeToInventoryInfoState : RequestStateChange<MainStateId>
{

    private readonly InventorySlotOwn slot;
    public RequestChangeToInventoryInfoState(InventorySlotOwn slot) : base(MainStateId.InventoryInfo, false)
    {
        this.slot = slot;
    }
    public InventorySlotOwn Slot { get => slot; }
}
