// Stand-in for the inventory engine's input manager (MoreMountains.InventoryEngine.InventoryInputManager): opens and
// closes the inventory screen (its container's alpha and raycasts) and announces it with InventoryOpens / InventoryCloses.
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
    public class InventoryInputManager : MonoBehaviour, MMEventListener<MMInventoryEvent>
    {
        /// <summary>The group holding the inventory screen: alpha 1 and taking clicks when open, 0 and not when closed.</summary>
        public CanvasGroup TargetInventoryContainer;
        /// <summary>The display the screen is about; its inventory is named in the open/close events.</summary>
        public InventoryDisplay TargetInventoryDisplay;
        public string PlayerID = "Player1";

        /// <summary>host: whether the inventory screen is open.</summary>
        public bool InventoryIsOpen { get; protected set; }

        /// <summary>The screen starts closed.</summary>
        protected virtual void Start()
        {
            InventoryIsOpen = false;
            if (TargetInventoryContainer != null)
            {
                TargetInventoryContainer.alpha = 0f;
                TargetInventoryContainer.interactable = false;
                TargetInventoryContainer.blocksRaycasts = false;
            }
        }

        private void Update()
        {
            HandleInventoryInput();
        }

        /// <summary>Reads the device each frame to open or close the screen; this stand-in has no binding of its own.</summary>
        protected virtual void HandleInventoryInput()
        {
        }

        public virtual void OpenInventory()
        {
            InventoryIsOpen = true;
            if (TargetInventoryContainer != null)
            {
                TargetInventoryContainer.alpha = 1f;
                TargetInventoryContainer.interactable = true;
                TargetInventoryContainer.blocksRaycasts = true;
            }
            MMInventoryEvent.Trigger(MMInventoryEventType.InventoryOpens, null, TargetInventoryName(), null, 0, 0, PlayerID);
        }

        public virtual void CloseInventory()
        {
            InventoryIsOpen = false;
            if (TargetInventoryContainer != null)
            {
                TargetInventoryContainer.alpha = 0f;
                TargetInventoryContainer.interactable = false;
                TargetInventoryContainer.blocksRaycasts = false;
            }
            MMInventoryEvent.Trigger(MMInventoryEventType.InventoryCloses, null, TargetInventoryName(), null, 0, 0, PlayerID);
        }

        protected virtual void OnEnable()
        {
            this.MMEventStartListening<MMInventoryEvent>();
        }

        protected virtual void OnDisable()
        {
            this.MMEventStopListening<MMInventoryEvent>();
        }

        /// <summary>Hears the inventory events; the plain manager only opens and closes on its own calls.</summary>
        public virtual void OnMMEvent(MMInventoryEvent inventoryEvent)
        {
        }

        private string TargetInventoryName()
        {
            return TargetInventoryDisplay != null ? TargetInventoryDisplay.TargetInventoryName : null;
        }
    }
}
