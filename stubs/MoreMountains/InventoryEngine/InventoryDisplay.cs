// Stand-in for the inventory engine's display (MoreMountains.InventoryEngine.InventoryDisplay): one InventorySlot per
// slot of the target inventory (made from SlotPrefab, or the slots placed under the display), each showing its
// item's icon and quantity, redrawn when the inventory announces a change.
using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
    public class InventoryDisplay : MonoBehaviour, MMEventListener<MMInventoryEvent>
    {
        /// <summary>The slot being dragged and the display it comes from, shared by every display (-1 / null when none).</summary>
        public static int CurrentlyBeingMovedItemIndex = -1;
        public static InventoryDisplay CurrentlyBeingMovedFromInventoryDisplay;

        /// <summary>The GameObject name of the inventory shown.</summary>
        public string TargetInventoryName = "MainInventory";
        public string PlayerID = "Player1";
        /// <summary>The slot copied for each inventory slot; without one, the InventorySlots under the display are used.</summary>
        public InventorySlot SlotPrefab;
        /// <summary>Grid of the made slots: columns a row (0: all in one row) and rows (0: as many as needed).</summary>
        public int NumberOfRows;
        public int NumberOfColumns;
        public Vector2 SlotSize = new Vector2(50f, 50f);
        public Vector2 SlotMargin = new Vector2(5f, 5f);
        /// <summary>The slots shown, one per inventory slot, in index order.</summary>
        public List<InventorySlot> SlotContainer = new List<InventorySlot>();

        private Inventory _targetInventory;
        private readonly List<InventorySlot> _spareSlots = new List<InventorySlot>();

        /// <summary>The inventory named TargetInventoryName for PlayerID, found on first use.</summary>
        public Inventory TargetInventory
        {
            get
            {
                if (_targetInventory == null)
                {
                    _targetInventory = Inventory.FindInventory(TargetInventoryName, PlayerID);
                }
                return _targetInventory;
            }
        }

        protected virtual void Awake()
        {
            SetupInventoryDisplay();
        }

        protected virtual void OnEnable()
        {
            this.MMEventStartListening<MMInventoryEvent>();
            // Changes made while the display was off were not heard: show the content as it is now.
            if (SlotContainer.Count > 0)
            {
                RedrawInventoryDisplay();
            }
        }

        protected virtual void OnDisable()
        {
            this.MMEventStopListening<MMInventoryEvent>();
        }

        /// <summary>Sizes the display, makes one slot per inventory slot (reusing the ones it has) and draws the content.</summary>
        public virtual void SetupInventoryDisplay()
        {
            Inventory inventory = TargetInventory;
            if (inventory == null)
            {
                Debug.LogWarning("InventoryEngine : the display " + name + " found no inventory named " + TargetInventoryName + " for " + PlayerID + ".");
                return;
            }
            ResizeInventoryDisplay();
            MatchSlotsToContent(inventory.Content == null ? 0 : inventory.Content.Length);
            DrawInventoryContent();
        }

        /// <summary>Draws the content again; slots are made anew first when the inventory's number of slots changed.</summary>
        public virtual void RedrawInventoryDisplay()
        {
            Inventory inventory = TargetInventory;
            if (inventory == null)
            {
                return;
            }
            SlotContainer.RemoveAll(slot => slot == null);
            int length = inventory.Content == null ? 0 : inventory.Content.Length;
            if (SlotContainer.Count != length)
            {
                SetupInventoryDisplay();
                return;
            }
            DrawInventoryContent();
        }

        /// <summary>Each slot shows the item at its index (icon and quantity), or nothing.</summary>
        protected virtual void DrawInventoryContent()
        {
            Inventory inventory = TargetInventory;
            if (inventory == null || inventory.Content == null)
            {
                return;
            }
            for (int i = 0; i < SlotContainer.Count; i++)
            {
                if (SlotContainer[i] != null)
                {
                    SlotContainer[i].DrawIcon(i < inventory.Content.Length ? inventory.Content[i] : null, i);
                }
            }
        }

        /// <summary>Sizes the display's rect to hold the grid of slots.</summary>
        protected virtual void ResizeInventoryDisplay()
        {
            RectTransform rectTransform = transform as RectTransform;
            Inventory inventory = TargetInventory;
            if (rectTransform == null || inventory == null)
            {
                return;
            }
            int count = inventory.Content == null ? 0 : inventory.Content.Length;
            int columns = Columns(count);
            int rows = NumberOfRows > 0 ? NumberOfRows : Mathf.CeilToInt(count / (float)columns);
            rectTransform.sizeDelta = new Vector2(columns * (SlotSize.x + SlotMargin.x) + SlotMargin.x, rows * (SlotSize.y + SlotMargin.y) + SlotMargin.y);
        }

        public virtual void OnMMEvent(MMInventoryEvent inventoryEvent)
        {
            if (inventoryEvent.TargetInventoryName != TargetInventoryName || inventoryEvent.PlayerID != PlayerID)
            {
                return;
            }
            if (inventoryEvent.InventoryEventType == MMInventoryEventType.Redraw || inventoryEvent.InventoryEventType == MMInventoryEventType.ContentChanged)
            {
                RedrawInventoryDisplay();
            }
        }

        /// <summary>
        /// Leaves exactly count slots in SlotContainer: extra ones are switched off and kept for later, missing ones
        /// come back from those or are made from SlotPrefab (or, with no prefab, taken from the slots under the display).
        /// </summary>
        private void MatchSlotsToContent(int count)
        {
            SlotContainer.RemoveAll(slot => slot == null);
            _spareSlots.RemoveAll(slot => slot == null);
            if (SlotContainer.Count == 0 && _spareSlots.Count == 0 && SlotPrefab == null)
            {
                InventorySlot[] placed = GetComponentsInChildren<InventorySlot>(true);
                for (int i = placed.Length - 1; i >= 0; i--)
                {
                    _spareSlots.Add(placed[i]);
                }
            }

            while (SlotContainer.Count > count)
            {
                InventorySlot extra = SlotContainer[SlotContainer.Count - 1];
                SlotContainer.RemoveAt(SlotContainer.Count - 1);
                extra.gameObject.SetActive(false);
                _spareSlots.Add(extra);
            }
            while (SlotContainer.Count < count)
            {
                InventorySlot slot;
                if (_spareSlots.Count > 0)
                {
                    slot = _spareSlots[_spareSlots.Count - 1];
                    _spareSlots.RemoveAt(_spareSlots.Count - 1);
                }
                else if (SlotPrefab != null)
                {
                    slot = Instantiate(SlotPrefab, transform);
                    slot.name = TargetInventoryName + " Slot " + SlotContainer.Count;
                    PlaceSlot(slot, SlotContainer.Count, count);
                }
                else
                {
                    break;
                }
                SlotContainer.Add(slot);
            }

            for (int i = 0; i < SlotContainer.Count; i++)
            {
                SlotContainer[i].Index = i;
                SlotContainer[i].ParentInventoryDisplay = this;
                if (!SlotContainer[i].gameObject.activeSelf)
                {
                    SlotContainer[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>Puts a made slot at its cell of the grid, from the display's top left corner.</summary>
        private void PlaceSlot(InventorySlot slot, int index, int count)
        {
            RectTransform slotRect = slot.transform as RectTransform;
            if (slotRect == null)
            {
                return;
            }
            int columns = Columns(count);
            int column = index % columns;
            int row = index / columns;
            RectTransform displayRect = transform as RectTransform;
            float left = displayRect != null ? displayRect.rect.xMin : 0f;
            float top = displayRect != null ? displayRect.rect.yMax : 0f;
            slotRect.sizeDelta = SlotSize;
            slotRect.localPosition = new Vector3(
                left + SlotMargin.x + column * (SlotSize.x + SlotMargin.x) + SlotSize.x / 2f,
                top - SlotMargin.y - row * (SlotSize.y + SlotMargin.y) - SlotSize.y / 2f,
                0f);
        }

        private int Columns(int count)
        {
            return NumberOfColumns > 0 ? NumberOfColumns : Mathf.Max(1, count);
        }
    }
}
