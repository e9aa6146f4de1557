// Stand-in for the inventory engine's sound player (MoreMountains.InventoryEngine.InventorySoundPlayer): hears the
// inventory events and keeps which one it last played a sound for; it plays no audio.
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
    public class InventorySoundPlayer : MonoBehaviour, MMEventListener<MMInventoryEvent>
    {
        /// <summary>host: the event the last sound was played for (null before any).</summary>
        public MMInventoryEventType? LastSoundPlayed { get; private set; }

        protected virtual void OnEnable()
        {
            this.MMEventStartListening<MMInventoryEvent>();
        }

        protected virtual void OnDisable()
        {
            this.MMEventStopListening<MMInventoryEvent>();
        }

        /// <summary>Selecting, using, equipping, unequipping, opening and closing have a sound; redraws do not.</summary>
        public virtual void OnMMEvent(MMInventoryEvent inventoryEvent)
        {
            switch (inventoryEvent.InventoryEventType)
            {
                case MMInventoryEventType.Select:
                case MMInventoryEventType.ItemUsed:
                case MMInventoryEventType.ItemEquipped:
                case MMInventoryEventType.ItemUnEquipped:
                case MMInventoryEventType.InventoryOpens:
                case MMInventoryEventType.InventoryCloses:
                    LastSoundPlayed = inventoryEvent.InventoryEventType;
                    break;
            }
        }
    }
}
