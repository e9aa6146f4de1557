// The scene's inventory: the inventory main states, the item manager and spawn handler, the inventories (trotter,
// one a backpack kind, the container's, the equipment's) and the inventory screen InventoryManagerOwn drives (its
// displays and slots, the equipped slot, the info panel, the drop area), with the HUD's equipment stats and quick
// slots.
using System.Collections.Generic;
using MoreMountains.InventoryEngine;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using ZenbeNia.ComponentObject;

namespace Start
{
    internal partial class SceneBuilder
    {
        /// <summary>
        /// The HUD's quick inventory and every inventory display find their inventory by name, so
        /// these strings must stay equal to the names given to the inventory objects below.
        /// </summary>
        public const string TrotterInventoryName = "TrotterInventory", ContainerInventoryName = "HotSpotInventory";

        /// <summary>
        /// Slot centres lie this far apart; with 70-unit slots that leaves a 10-unit gap, which the
        /// trotter display gets as its margin.
        /// </summary>
        private const float SlotStep = 80f;
        /// <summary>
        /// PanelSize is shared by the backpack panels and the container, so both sides of the
        /// screen line up.
        /// </summary>
        private static readonly Vector2 SlotSize = new Vector2(70f, 70f), PanelSize = new Vector2(420f, 480f);

        /// <summary>What the player carries at the start: the trotter's five slots (the last one free).</summary>
        private static readonly (ItemId id, int quantity)[] StartingItems =
        {
            (ItemId.HandGun, 1), (ItemId.Ammo9MM, 24), (ItemId.MedPackBig, 1), (ItemId.KeyIron, 1)
        };

        /// <summary>
        /// Builds in a fixed order: the main states under MainStateHandler (found by name, so it
        /// must already exist or .transform throws), the managers, the inventories, then the HUD
        /// and the screen whose displays refer to those inventories by name.
        /// </summary>
        partial void BuildInventory()
        {
            Transform main = GameObject.Find("MainStateHandler").transform;
            Make.Object("Inventory", main).AddComponent<InventoryState>();
            Make.Object("InventoryOpened", main).AddComponent<InventoryOpenedState>();
            Make.Object("InventoryItemMoving", main).AddComponent<InventoryItemMovingState>();
            Make.Object("InventoryInfo", main).AddComponent<InventoryInfoState>();
            Make.Object("HotSpotInventory", main).AddComponent<HotSpotInventoryState>();
            Make.Object("ItemManager").AddComponent<ItemManager>();
            Make.Object("SpawnHandler").AddComponent<SpawnHandler>();

            // The same backpack array feeds both the backpack inventories here and the backpack
            // panels in BuildInventoryScreen. That keeps each panel's target name (ItemID +
            // "Inventory") equal to an existing inventory.
            InventoryItemBackpackOwn[] backpacks = Resources.LoadAll<InventoryItemBackpackOwn>("OwnInventoryItems");
            Transform inventories = Make.Object("Inventories").transform;
            // Content starts as five empty entries; only the first StartingItems.Length are
            // filled, so StartingItems must stay at five or fewer or the loop indexes past the
            // array.
            InventoryItem[] trotter = Inventory<InventoryOwn>(inventories, TrotterInventoryName, 5).Content;
            for (int i = 0; i < StartingItems.Length; i++)
            {
                // Each item is loaded by its enum name from the items folder, e.g. ItemId.HandGun
                // loads OwnInventoryItems/HandGun.
                trotter[i] = Resources.Load<InventoryItem>("OwnInventoryItems/" + StartingItems[i].id).Copy();
                // The quantity is set on the loaded item's Copy(), e.g. 24 for the 9mm ammo in
                // slot 1.
                trotter[i].Quantity = StartingItems[i].quantity;
            }
            // The container's 25 entries match the 25 container slots laid out in
            // BuildInventoryScreen.
            Inventory<HotSpotInventory>(inventories, ContainerInventoryName, 25);
            // The equipment inventory holds one entry, for the single equipped item.
            Inventory<OtherInventoryOwn>(inventories, Assets.EquipmentInventory, 1);
            foreach (InventoryItemBackpackOwn backpack in backpacks)
            {
                // A backpack's slot count sizes both its inventory here and its slots on its
                // panel, so the two agree.
                Inventory<InventoryOwn>(inventories, backpack.ItemID + "Inventory", backpack.nbrOfInventorySlots);
            }

            // A backpack lying left of the start, to put on.
            GameObject onFloor = Object.Instantiate(Resources.Load<GameObject>("ItemObjects/" + ItemId.Backpack2x5), new Vector3(-4f, 0.15f, 0f), Quaternion.identity);
            // The object name and the HotSpotId are given the same string. GetComponent returns
            // null if the prefab has no HotSpot, and the assignment then throws.
            onFloor.name = "BackpackOnFloor";
            onFloor.GetComponent<HotSpot>().HotSpotId = "BackpackOnFloor";

            // The HUD and the inventory screen go under the stage screens and the fader, as drawn in the level.
            int under = canvas.Find("DemoMenu").GetSiblingIndex();
            // Hud is created before InventoryManager, so both are appended to the canvas in that
            // order before being moved.
            BuildEquipmentHud();
            BuildInventoryScreen(backpacks);
            // Worked order: with DemoMenu at index k, moving InventoryManager to k pushes DemoMenu
            // to k+1. Moving Hud to k then gives Hud k, InventoryManager k+1, DemoMenu k+2, so the
            // screen draws over the HUD and both stay under the menu and fader.
            canvas.Find("InventoryManager").SetSiblingIndex(under);
            canvas.Find("Hud").SetSiblingIndex(under);
        }

        /// <summary>
        /// Makes a child object with the given name, adds an inventory of type T and gives it an
        /// array of empty entries sized to the slot count.
        /// </summary>
        private static T Inventory<T>(Transform parent, string name, int slots) where T : Inventory
        {
            T inventory = Make.Object(name, parent).AddComponent<T>();
            inventory.Content = new InventoryItem[slots];
            return inventory;
        }

        /// <summary>The equipped item with its magazine and total ammo, and the quick slots (the trotter's) with the chosen marker.</summary>
        private void BuildEquipmentHud()
        {
            GameObject hud = Make.Ui("Hud", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            // With interactable and blocksRaycasts off, the HUD never takes a click; pointer input
            // passes through to whatever lies under it.
            CanvasGroup group = hud.AddComponent<CanvasGroup>();
            group.interactable = false;
            group.blocksRaycasts = false;

            GameObject stats = Make.Ui("EquipmentStats", hud.transform, new Vector2(700, -440), new Vector2(400, 140));
            EquipmentStatsHandler handler = stats.AddComponent<EquipmentStatsHandler>();
            handler.equippedItem = Make.Image("EquippedItem", stats.transform, new Vector2(-140, 0), new Vector2(100, 100));
            // The weapon panel sits in a group: showing the stats switches the group on, and the panel only with a weapon.
            GameObject weaponPanel = Make.Ui("WeaponPanel", Make.Ui("Weapon", stats.transform, default, new Vector2(400, 140)).transform, new Vector2(60, 0), new Vector2(260, 120));
            // The handler gets the inner panel, not its "Weapon" group, so it can switch the panel
            // separately from the group.
            handler.weaponPanel = weaponPanel;
            handler.ammoImage = Make.Image("AmmoImage", weaponPanel.transform, new Vector2(-100, 0), new Vector2(50, 50));
            handler.ammoLeftInMag = Make.Text("AmmoLeftInMag", weaponPanel.transform, "", new Vector2(30, 35), new Vector2(180, 30));
            handler.magSize = Make.Text("MagSize", weaponPanel.transform, "", new Vector2(30, 0), new Vector2(180, 30));
            handler.ammoTotalAmount = Make.Text("AmmoTotal", weaponPanel.transform, "", new Vector2(30, -35), new Vector2(180, 30));

            GameObject quick = Make.Ui("QuickInventory", hud.transform, new Vector2(0, -470), new Vector2(420, 100));
            quick.AddComponent<QuickInventoryDisplay>().TargetInventoryName = TrotterInventoryName;
            // With top 0 the five quick slots sit in one row at x = -160, -80, 0, 80, 160.
            Slots(quick.transform, "QuickSlot", 5, 0f);
            // At x = -2 * 80 = -160 the marker starts over the first quick slot.
            Picture("ChosenEquipmentMarker", quick.transform, new Vector2(-2 * SlotStep, 0), new Vector2(80, 80)).gameObject.AddComponent<ChosenEquipmentMarker>();
        }

        private void BuildInventoryScreen(InventoryItemBackpackOwn[] backpacks)
        {
            GameObject root = Make.Ui("InventoryManager", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            InventoryManagerOwn manager = root.AddComponent<InventoryManagerOwn>();
            // The root's own CanvasGroup is handed to the manager as the container of the whole
            // screen.
            manager.TargetInventoryContainer = root.AddComponent<CanvasGroup>();
            root.AddComponent<InventoryFeedbacks>();
            root.AddComponent<InventorySoundPlayerOwn>();

            // The drop area is the root's first child, so it draws behind every panel. It is a
            // 60%-opaque black veil over the full screen, and its rect is handed to the manager at
            // the end.
            Image dropArea = Make.Image("DropArea", root.transform, default, new Vector2(ScreenWidth, ScreenHeight));
            dropArea.color = new Color(0f, 0f, 0f, 0.6f);
            dropArea.gameObject.AddComponent<DropAreaObject>();

            GameObject bar = Make.Ui("InventoryInfoBar", root.transform, new Vector2(0, 480), new Vector2(1400, 60));
            bar.AddComponent<InventoryInfoBar>();
            // Only this hint line is built, tagged for mouse and keyboard input.
            Make.Text("MouseKeyboardHints", bar.transform, "LEFT CLICK: MOVE   SHIFT + LEFT CLICK: AUTO-MOVE   RIGHT CLICK: INFO", default, new Vector2(1400, 60))
                .gameObject.AddComponent<InputTypeObject>().inputType = InputType.MouseKeyboard;

            GameObject trotter = Make.Image("Trotter", root.transform, new Vector2(-560, -380), new Vector2(420, 100)).gameObject;
            TrotterInventoryDisplay trotterDisplay = trotter.AddComponent<TrotterInventoryDisplay>();
            trotterDisplay.TargetInventoryName = TrotterInventoryName;
            trotterDisplay.NumberOfColumns = 5;
            trotterDisplay.SlotSize = SlotSize;
            // Margin = 80 - 70 = 10 on each axis, matching the spacing Slots uses for the same
            // five slots.
            trotterDisplay.SlotMargin = new Vector2(SlotStep - SlotSize.x, SlotStep - SlotSize.y);
            Slots(trotter.transform, "TrotterSlot", 5, 0f);

            // One backpack view a backpack kind; the one of the worn backpack is shown (the first: none worn).
            Make.Text("NoBackpackText", Panel("NoBackpack", root.transform, new Vector2(-560, 120)).transform, "NO BACKPACK", default, new Vector2(400, 60));
            foreach (InventoryItemBackpackOwn backpack in backpacks)
            {
                // Every backpack panel and the NoBackpack panel share the position (-560, 120), so
                // they stack and only the one shown is seen.
                GameObject panel = Panel(backpack.ItemID, root.transform, new Vector2(-560, 120));
                // The panel's backpack item is parsed from the same ItemID string that names its
                // inventory.
                panel.GetComponent<MainInventoryDisplayObject>().backpackItem = ItemManager.parseItemId(backpack.ItemID);
                panel.AddComponent<MainInventoryDisplay>().TargetInventoryName = backpack.ItemID + "Inventory";
                // The image and the name text are tagged with component ids rather than kept in
                // fields.
                Picture("BackpackImage", panel.transform, new Vector2(-170, 210), new Vector2(50, 50)).gameObject.AddComponent<ComponentObject>().componentId = ComponentId.Image;
                Make.Text("BackpackName", panel.transform, "", new Vector2(-20, 210), new Vector2(240, 40)).gameObject.AddComponent<ComponentObject>().componentId = ComponentId.Text;
                Button<DropBackpackButton>("DropBackpackButton", panel.transform, new Vector2(150, 210), "DROP");
                // Starting at top 160, a ten-slot backpack fills rows at y = 160 and 80 inside the
                // 480-high panel.
                Slots(panel.transform, "BackpackSlot", backpack.nbrOfInventorySlots, 160f);
            }

            GameObject container = Make.Image("Container", root.transform, new Vector2(560, 120), PanelSize).gameObject;
            InventoryDisplay containerDisplay = container.AddComponent<InventoryDisplay>();
            containerDisplay.TargetInventoryName = ContainerInventoryName;
            Make.Text("ContainerName", container.transform, "", new Vector2(0, 210), new Vector2(400, 40)).gameObject.AddComponent<HotSpotInventoryNameObject>();
            // 25 slots fill five rows at y = 160, 80, 0, -80 and -160.
            Slots(container.transform, "ContainerSlot", 25, 160f);

            GameObject equipped = Make.Image("EquippedSlot", root.transform, new Vector2(-200, -380), new Vector2(90, 90)).gameObject;
            // The unequip button is parented to the root, not the slot, and placed 80 units below
            // it at y = -460.
            equipped.AddComponent<EquippedSlot>()
                .Set("itemImage", Picture("EquippedItemImage", equipped.transform, default, new Vector2(70, 70)))
                .Set("nothingEquippedImage", Picture("NothingEquipped", equipped.transform, default, new Vector2(70, 70)))
                .Set("selectedObject", Picture("Selected", equipped.transform, default, new Vector2(100, 100)).gameObject)
                .Set("mouseOverObject", Picture("MouseOver", equipped.transform, default, new Vector2(100, 100)).gameObject)
                .Set("feedbackOnEquip", Make.Feedback("EquipFeedback", equipped.transform))
                .Set("unequipButton", Button<UnequipButton>("UnequipButton", root.transform, new Vector2(-200, -460), "UNEQUIP"));

            // The info panel sits at the screen centre, over the side panels.
            GameObject info = Make.Ui("InventoryInfoPanel", root.transform, default, new Vector2(360, 220));
            Picture("Background", info.transform, default, new Vector2(360, 220));
            InventoryInfo inventoryInfo = info.AddComponent<InventoryInfo>();
            inventoryInfo.itemName = Make.Text("ItemName", info.transform, "", new Vector2(0, 80), new Vector2(340, 40));
            inventoryInfo.shortDescription = Make.Text("ShortDescription", info.transform, "", new Vector2(0, 40), new Vector2(340, 30));
            inventoryInfo.description = Make.Text("Description", info.transform, "", new Vector2(0, -10), new Vector2(340, 60));
            inventoryInfo.quantity = Make.Text("Quantity", info.transform, "", new Vector2(0, -60), new Vector2(340, 30));
            inventoryInfo.closeButton = Make.Image("CloseInfoButton", info.transform, new Vector2(150, 90), new Vector2(40, 40)).gameObject.AddComponent<Button>();

            // The moving-slot parent is the last child, so a dragged item draws above every panel.
            // It spans the whole screen, so the item can be dragged anywhere.
            Transform moving = Make.Ui("MovingSlotParent", root.transform, default, new Vector2(ScreenWidth, ScreenHeight)).transform;
            // The container display and its rect, the moving parent and the drop area's rect are
            // given to the manager by field name.
            manager.Set("otherInventoryDisplay", containerDisplay)
                .Set("otherInventoryDisplayRectTransform", (RectTransform)container.transform)
                .Set("movingSlotParent", moving)
                .Set("dropAreaRectTransform", (RectTransform)dropArea.transform);
        }

        /// <summary>A backpack view: a panel InventoryManagerOwn shows when its backpack kind is worn.</summary>
        private static GameObject Panel(string name, Transform parent, Vector2 position)
        {
            GameObject panel = Make.Image(name, parent, position, PanelSize).gameObject;
            // MainInventoryDisplayObject is added to every panel, including NoBackpack, which gets
            // no display.
            panel.AddComponent<MainInventoryDisplayObject>();
            return panel;
        }

        /// <summary>An inventory button: a Button with its marker shown while selected, and a label.</summary>
        private static T Button<T>(string name, Transform parent, Vector2 position, string label) where T : AbstractInventoryButton
        {
            GameObject go = Make.Image(name, parent, position, new Vector2(120, 40)).gameObject;
            go.AddComponent<Button>();
            T button = go.AddComponent<T>();
            // The selection marker is 10 units larger than the 120x40 button, so it frames it.
            button.selectedObject = Picture("Selected", go.transform, default, new Vector2(130, 50)).gameObject;
            Make.Text("Label", go.transform, label, default, new Vector2(110, 36));
            return button;
        }

        /// <summary>Slots in rows of five from the top, centred on the parent.</summary>
        private static void Slots(Transform parent, string name, int count, float top)
        {
            for (int i = 0; i < count; i++)
            {
                // Slot i goes to column i % 5 and row i / 5, with x = (column - 2) * 80 and y =
                // top - row * 80. For example i = 7 gives column 2, row 1, so (0, top - 80).
                Slot(parent, name + i, new Vector2((i % 5 - 2) * SlotStep, top - i / 5 * SlotStep));
            }
        }

        /// <summary>
        /// A slot: its background takes the pointer; the item's icon and amount sit on the part that moves with a
        /// dragged item; a marker shows the selection.
        /// </summary>
        private static void Slot(Transform parent, string name, Vector2 position)
        {
            Image background = Make.Image(name, parent, position, SlotSize);
            // Only the background takes raycasts; every image laid on it is a Picture or has
            // raycastTarget off, so hits land on the slot.
            InventorySlotOwn slot = background.gameObject.AddComponent<InventorySlotOwn>();
            slot.TargetImage = background;
            // Icon and amount are children of this rect, which is moved on its own while the
            // background stays in place.
            slot.rectTransformToMove = (RectTransform)Make.Ui("ItemToMove", background.transform, default, SlotSize).transform;
            slot.IconImage = Picture("Icon", slot.rectTransformToMove, default, new Vector2(60, 60));
            // The amount badge sits in the slot's lower-right corner, 22 units right and down from
            // the centre.
            slot.amountImage = Picture("Amount", slot.rectTransformToMove, new Vector2(22, -22), new Vector2(34, 24)).gameObject;
            slot.QuantityText = Make.Ui("Quantity", slot.amountImage.transform, default, new Vector2(34, 24)).AddComponent<Text>();
            slot.QuantityText.raycastTarget = false;
            slot.selectedMarker = Picture("Selected", background.transform, default, new Vector2(80, 80)).gameObject;
            // The stop-moving feedback is built with a 0.1 value.
            slot.onStopMovingFeedback = Make.Feedback("StopMovingFeedback", background.transform, 0.1f);
        }

        /// <summary>An image the pointer passes through.</summary>
        private static Image Picture(string name, Transform parent, Vector2 position, Vector2 size)
        {
            Image image = Make.Image(name, parent, position, size);
            // With raycastTarget off, the image never catches the pointer, so clicks reach the
            // slot or button beneath it.
            image.raycastTarget = false;
            return image;
        }
    }
}
