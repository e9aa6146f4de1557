// Stand-in for the inventory engine's event (MoreMountains.InventoryEngine: MMInventoryEvent, MMInventoryEventType):
// a struct raised through MMEventManager to every MMEventListener<MMInventoryEvent>, synchronously.
using MoreMountains.Tools;

namespace MoreMountains.InventoryEngine
{
    /// <summary>What happened to an inventory, its slots or the inventory screen.</summary>
    public enum MMInventoryEventType
    {
        Select,
        ItemUsed,
        ItemEquipped,
        ItemUnEquipped,
        Redraw,
        ContentChanged,
        InventoryOpens,
        InventoryCloses
    }

    /// <summary>One inventory event: the inventory it is about (by name and player), and the slot, item, quantity and index concerned.</summary>
    public struct MMInventoryEvent
    {
        public MMInventoryEventType InventoryEventType;
        public InventorySlot Slot;
        public string TargetInventoryName;
        public InventoryItem EventItem;
        public int Quantity;
        public int Index;
        public string PlayerID;

        public MMInventoryEvent(MMInventoryEventType eventType, InventorySlot slot, string targetInventoryName, InventoryItem eventItem, int quantity, int index, string playerID)
        {
            InventoryEventType = eventType;
            Slot = slot;
            TargetInventoryName = targetInventoryName;
            EventItem = eventItem;
            Quantity = quantity;
            Index = index;
            PlayerID = playerID;
        }

        /// <summary>Builds the event and delivers it at once to every listener.</summary>
        public static void Trigger(MMInventoryEventType eventType, InventorySlot slot, string targetInventoryName, InventoryItem eventItem, int quantity, int index, string playerID)
        {
            MMEventManager.TriggerEvent(new MMInventoryEvent(eventType, slot, targetInventoryName, eventItem, quantity, index, playerID));
        }
    }
}
