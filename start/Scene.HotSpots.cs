// The level's hotspots: one of each kind the hotspot jobs use, in a row beside the player's path, with the main
// states and the UI their menus open (the multiple-action menu, the select-item carousel, the loot window).
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using ZenbeNia.ComponentObject;

namespace Start
{
    /// <summary>
    /// The hotspots stand in a row (z = -1.5) beside a path 3 units south of the start (z = -3), one a slot, 6 units
    /// apart from x = 3: stepping onto the path (move 0 -1 0.5) and walking right (move 1 0) for 0.25 s brings the
    /// player beside slot 0, each further second to the next.
    /// </summary>
    public static class HotSpotRow
    {
        public enum Slot { SupplyCrate, Apple, Backpack, Generator, Cupboard, Chest, Door, SlideDoor, LockedSlideDoor, AlienChest, Gramophone, Turret }

        public static Vector3 Position(Slot slot) => new Vector3(3f + (int)slot * 6f, 0f, -1.5f);

        /// <summary>The typed commands that walk the player from the start to the slot.</summary>
        public static string[] WalkTo(Slot slot) => new[] { "move 0 -1 0.5", "move 1 0 " + (0.25f + (int)slot).ToString(System.Globalization.CultureInfo.InvariantCulture) };
    }

    internal partial class SceneBuilder
    {
        partial void BuildHotSpots()
        {
            Transform main = GameObject.Find("MainStateHandler").transform;
            Make.Object("MultipleAction", main).AddComponent<MultipleActionMenuState>();
            Make.Object("SelectItemMenu", main).AddComponent<SelectItemMenuState>();
            Make.Object("LootMenu", main).AddComponent<LootMenuState>();
            // The menus' item prefabs come from it; the effects part adds its pools.
            Make.Object("ResourceHandler").AddComponent<ResourceHandler>();
            // The menus go under the stage screens and the fader, as drawn in the level.
            int under = canvas.Find("DemoMenu").GetSiblingIndex();
            BuildMultipleActionMenu().SetSiblingIndex(under);
            BuildSelectItemMenu().SetSiblingIndex(under);
            BuildLootView().SetSiblingIndex(under);
            BuildSingleActionMenu().SetSiblingIndex(under);
            BuildSimpleHotSpots();
            BuildContainers();
            BuildDoors();
            BuildDevices();
        }

        // ---- UI ---------------------------------------------------------------------------------------------------

        private Transform BuildMultipleActionMenu()
        {
            GameObject menu = Make.Ui("MultipleActionMenu", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            GameObject view = Make.Image("MultipleActionMenuView", menu.transform, default, new Vector2(420, 360)).gameObject;
            view.AddComponent<CanvasGroup>();
            view.AddComponent<ToggleGroup>();
            TextMeshProUGUI title = Make.Text("MenuTitle", view.transform, "", new Vector2(0, 150), new Vector2(400, 40));
            GameObject items = Make.Ui("MenuItems", view.transform, new Vector2(0, -20), new Vector2(400, 300));
            GridLayoutGroup grid = items.AddComponent<GridLayoutGroup>();
            grid.cellSize = new Vector2(400, 70);
            grid.spacing = new Vector2(0, 30);
            menu.AddComponent<MultipleActionMenuHandler>()
                .Set("menuItemParent", items.transform)
                .Set("hotSpotNameText", title)
                .Set("showMenuPlayer", Make.Feedback("ShowMenuFeedback", menu.transform, 0.2f))
                .Set("hideMenuPlayer", Make.Feedback("HideMenuFeedback", menu.transform, 0.2f))
                .Set("navigatePlayer", Make.Feedback("NavigateFeedback", menu.transform));
            return menu.transform;
        }

        /// <summary>The item carousel: seven slots, the fourth in the middle.</summary>
        private Transform BuildSelectItemMenu()
        {
            GameObject menu = Make.Ui("SelectItemMenu", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            GameObject view = Make.Ui("SelectItemView", menu.transform, default, new Vector2(700, 100));
            view.AddComponent<CanvasGroup>();
            GameObject row = Make.Ui("SelectItems", view.transform, default, new Vector2(7 * 90, 80));
            GridLayoutGroup grid = row.AddComponent<GridLayoutGroup>();
            grid.cellSize = new Vector2(80, 80);
            grid.spacing = new Vector2(10, 0);
            for (int i = 1; i <= 7; i++)
            {
                GameObject slot = Make.Ui("SelectItem" + i, row.transform);
                Image icon = Make.Image("Icon", slot.transform, default, new Vector2(70, 70));
                icon.raycastTarget = false;
                slot.AddComponent<SelectItemMenuItem>().Set("itemImage", icon).Set("stateText", Make.Text("State", slot.transform));
            }
            menu.AddComponent<SelectItemMenuHandler>().Set("groupOfItems", grid);
            return menu.transform;
        }

        /// <summary>The loot window: a title and five slots in a row, each an icon, a name and a count.</summary>
        private Transform BuildLootView()
        {
            GameObject loot = Make.Ui("LootView", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            GameObject window = Make.Image("LootWindow", loot.transform, default, new Vector2(620, 200)).gameObject;
            window.AddComponent<CanvasGroup>();
            window.AddComponent<ToggleGroup>();
            Text title = Make.Ui("LootTitle", window.transform, new Vector2(0, 70), new Vector2(600, 40)).AddComponent<Text>();
            for (int i = 0; i < 5; i++)
            {
                Image slot = Make.Image("LootItem" + (i + 1), window.transform, new Vector2(-240 + i * 120, -20), new Vector2(110, 110));
                Image icon = Make.Image("Icon", slot.transform, new Vector2(0, 10), new Vector2(70, 70));
                icon.raycastTarget = false;
                icon.gameObject.AddComponent<ComponentObject>().componentId = ComponentId.Icon;
                Make.Text("ItemName", slot.transform, "", new Vector2(0, -70), new Vector2(200, 30)).gameObject
                    .AddComponent<ComponentObject>().componentId = ComponentId.ItemName;
                Text count = Make.Ui("Count", slot.transform, new Vector2(35, -35), new Vector2(40, 30)).AddComponent<Text>();
                slot.gameObject.AddComponent<LootViewItem>().Set("nbrOfItems", count);
            }
            LootViewHandler handler = loot.AddComponent<LootViewHandler>();
            handler.lootViewObject = (RectTransform)window.transform;
            handler.Set("titleText", title)
                .Set("showMenuPlayer", Make.Feedback("ShowLootFeedback", loot.transform, 0.2f))
                .Set("hideMenuPlayer", Make.Feedback("HideLootFeedback", loot.transform, 0.2f))
                .Set("navigatePlayer", Make.Feedback("NavigateLootFeedback", loot.transform))
                .Set("takeItemPlayer", Make.Feedback("TakeItemFeedback", loot.transform))
                .Set("cannotTakeItemPlayer", Make.Feedback("CannotTakeItemFeedback", loot.transform));
            return loot.transform;
        }

        /// <summary>The one-action prompt over a hotspot, with its icons, and the info panel that follows it.</summary>
        private Transform BuildSingleActionMenu()
        {
            GameObject menu = Make.Ui("SingleActionMenu", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            GameObject prompt = Make.Ui("SingleActionPrompt", menu.transform, default, new Vector2(80, 80));
            prompt.AddComponent<CanvasGroup>();
            foreach (SingleActionIconType type in new[] { SingleActionIconType.Pickup, SingleActionIconType.OpenDoor })
            {
                Image icon = Make.Image(type + "Icon", prompt.transform, default, new Vector2(60, 60));
                icon.raycastTarget = false;
                icon.gameObject.AddComponent<SingleActionMenuIconObject>().Set("type", type);
            }
            SingleActionMenuHandler handler = menu.AddComponent<SingleActionMenuHandler>();
            handler.menuObject = (RectTransform)prompt.transform;
            handler.Set("showMenuPlayer", Make.Feedback("ShowPromptFeedback", menu.transform))
                .Set("hideMenuPlayer", Make.Feedback("HidePromptFeedback", menu.transform));
            menu.AddComponent<HotSpotInfoPanel>();
            return menu.transform;
        }

        // ---- The hotspots --------------------------------------------------------------------------------------------

        /// <summary>A crate that opens and hands out an apple on a tap; an apple to pick up.</summary>
        private void BuildSimpleHotSpots()
        {
            HotSpot crate = Spot<HotSpot>(HotSpotRow.Slot.SupplyCrate, "SupplyCrate", new Vector3(1f, 1f, 1f), "Supply crate");
            crate.GetComponent<BoxCollider>().isTrigger = true; // the apple it hands out drops out of it
            OpeningStates(crate, HotSpotStateId.Closed);
            crate.gameObject.AddComponent<MMFeedbacksHotSpotAction>().feedbackPlayer = Make.Feedback("OpenFeedback", crate.transform, 0.3f);
            ChangeHotSpotStateAction change = crate.gameObject.AddComponent<ChangeHotSpotStateAction>();
            change.ifState = HotSpotStateId.Closed;
            change.toState = HotSpotStateId.IsOpening;
            crate.gameObject.AddComponent<SpawnLootHotSpotAction>().lootItems = new List<InventoryItem> { Resources.Load<InventoryItem>("OwnInventoryItems/" + ItemId.Apple) };

            Item(Spot<HotSpot>(HotSpotRow.Slot.Apple, "Apple", new Vector3(0.3f, 0.3f, 0.3f)), ItemId.Apple, ItemMode.Normal, typeof(PickableHotSpotAction));
        }

        /// <summary>A loot cupboard, a chest with its own inventory, a backpack.</summary>
        private void BuildContainers()
        {
            // Container ids follow the initial contents (ContainerInitialData): "26" holds three apples.
            LootHotSpot cupboard = Spot<LootHotSpot>(HotSpotRow.Slot.Cupboard, "26", new Vector3(2f, 2f, 1f), "Cupboard");
            OpeningStates(cupboard, HotSpotStateId.Closed);
            cupboard.Set("waitTimeBeforeOpenLootMenu", 0.3f);
            for (int i = 1; i <= 5; i++)
            {
                Make.Object("Position_00" + i, cupboard.transform, new Vector3(-0.8f + i * 0.3f, 0.2f, 0f)).AddComponent<PositionObject>().id = (PositionObjectId)i;
            }

            // "19" starts with apples, wine and ammo.
            HotSpot chest = Spot<HotSpot>(HotSpotRow.Slot.Chest, "19", new Vector3(1.5f, 1f, 1f), "Chest");
            OpeningStates(chest, HotSpotStateId.Closed);
            Item(chest, ItemId.Chest5x5, ItemMode.NormalKinematic);
            chest.gameObject.AddComponent<OpenHotSpotInventoryAction>();
            Use<OpenContainerUseAction>(chest);

            BackpackHotSpot backpack = Spot<BackpackHotSpot>(HotSpotRow.Slot.Backpack, "Backpack", new Vector3(0.6f, 0.6f, 0.4f));
            Item(backpack, ItemId.Backpack3x5, ItemMode.Normal, typeof(PickUpBackpackHotSpotAction));
            PickUpItemUseAction pickUp = Use<PickUpItemUseAction>(backpack);
            pickUp.itemId = ItemId.Backpack3x5;
            backpack.Set("useActionsWhenBackpackEquipped", new List<HotSpotUseAction> { pickUp });

            // The player's backpack models, one a backpack kind, shown while that kind is worn.
            foreach (ItemId kind in new[] { ItemId.BackpackMedium, ItemId.Backpack1x5, ItemId.Backpack2x5, ItemId.Backpack3x5, ItemId.Backpack4x5, ItemId.Backpack5x5 })
            {
                Make.Object(kind + "Model", player.CharacterModel.transform, new Vector3(0f, 1.2f, -0.3f)).AddComponent<CharacterBackpackObject>().backpackItemId = kind;
            }
        }

        /// <summary>A swinging door held by a padlock and hidden by a cover; a slide door; a locked one; the alien chest.</summary>
        private void BuildDoors()
        {
            GameObject frame = Make.Object("DoorFrame", null, HotSpotRow.Position(HotSpotRow.Slot.Door));
            DoorHotSpot door = Make.Object("Door", frame.transform, new Vector3(-1f, 0f, 0f)).AddComponent<DoorHotSpot>();
            HotSpotBase(door, "Door", "Door");
            GameObject panel = Make.Object("DoorPanel", door.transform);
            panel.layer = HotSpotLayer;
            BoxCollider panelBox = panel.AddComponent<BoxCollider>();
            panelBox.center = new Vector3(1f, 1.05f, 0f);
            panelBox.size = new Vector3(2f, 2f, 0.1f);
            door.doorRB = panel.AddComponent<Rigidbody>();
            door.doorRB.useGravity = false;
            door.doorRB.constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
            door.forcePosition = Make.Object("ForcePosition", panel.transform, new Vector3(1.8f, 1f, 0f)).transform;
            door.velocityChangeToApply = 3f;
            door.onOpenStartFeedback = Make.Feedback("OpenStartFeedback", door.transform);
            door.onOpenEndFeedback = Make.Feedback("OpenEndFeedback", door.transform);
            door.onCloseStartFeedback = Make.Feedback("CloseStartFeedback", door.transform);
            door.onCloseEndFeedback = Make.Feedback("CloseEndFeedback", door.transform);
            door.coverIdToRemoveOnOpen = "DoorCover";
            GameObject trigger = Make.Object("DoorTrigger", door.transform, new Vector3(1f, 1f, 0f));
            trigger.layer = HotSpotLayer;
            BoxCollider triggerBox = trigger.AddComponent<BoxCollider>();
            triggerBox.size = new Vector3(2f, 2f, 1f);
            triggerBox.isTrigger = true;
            trigger.AddComponent<HotSpotPlayerColliderObject>().hotSpot = door;
            Cover("DoorCover", frame.transform, new Vector3(0f, 1.5f, 4f));

            LockHotSpot padlock = Make.Object("Padlock", frame.transform, new Vector3(0f, 1f, -0.15f)).AddComponent<LockHotSpot>();
            HotSpotBase(padlock, "Padlock", "");
            padlock.gameObject.AddComponent<BoxCollider>().size = new Vector3(0.2f, 0.3f, 0.1f);
            padlock.Set("lockableWithItem", ItemId.KeyIron).Set("unlockFeedback", Make.Feedback("UnlockFeedback", padlock.transform, 0.5f));
            Item(padlock, ItemId.LockIron, ItemMode.NormalKinematic, typeof(PickableHotSpotAction));
            Use<UseItemWithHotSpotUseAction>(padlock);
            door.ignoreDoorCollidingWith = new List<GameObject> { padlock.gameObject };

            SlideDoor(HotSpotRow.Slot.SlideDoor, "SlideDoor", HotSpotStateId.Closed);
            SlideDoor(HotSpotRow.Slot.LockedSlideDoor, "LockedSlideDoor", HotSpotStateId.Locked);

            // "41" holds three batteries, thrown out when the chest has opened.
            AlienChestHotSpot alien = Spot<AlienChestHotSpot>(HotSpotRow.Slot.AlienChest, "41", new Vector3(1.5f, 1f, 1f), "Alien chest");
            HotSpotStateObject opened = OpeningStates(alien, HotSpotStateId.Closed)[HotSpotStateId.Opened];
            StateAction<SpawnContainerItemsHotSpotStateAction>(opened, HotSpotStateActionType.OnEnter).force = new Vector3(0f, 3f, 2f);
        }

        private void SlideDoor(HotSpotRow.Slot slot, string name, HotSpotStateId initial)
        {
            SlideDoorHotSpot door = Spot<SlideDoorHotSpot>(slot, name, new Vector3(2f, 2f, 0.2f), name == "SlideDoor" ? "Slide door" : "Locked slide door");
            Dictionary<HotSpotStateId, HotSpotStateObject> states = OpeningStates(door, initial);
            State(door, HotSpotStateId.Locked);
            door.lockedFeedback = Make.Feedback("LockedFeedback", door.transform, 0.3f);
            door.coverIdToRemoveOnOpen = name + "Cover";
            Cover(door.coverIdToRemoveOnOpen, door.transform, new Vector3(0f, 0.5f, 4f));
            GameObject leaf = Make.Object("Leaf", door.transform);
            Activate(states[HotSpotStateId.IsOpening], HotSpotStateActionType.OnEnterFeedbackComplete, leaf, false);
            Activate(states[HotSpotStateId.IsClosing], HotSpotStateActionType.OnEnter, leaf, true);
        }

        /// <summary>A generator, a gramophone and a portable turret, each switched through its menu.</summary>
        private void BuildDevices()
        {
            // "27" holds ammo, two apples and a battery: the apples are added and taken ("n/max"), the battery set.
            HotSpot generator = Spot<HotSpot>(HotSpotRow.Slot.Generator, "27", new Vector3(1.5f, 1.2f, 1f), "Generator");
            Dictionary<HotSpotStateId, HotSpotStateObject> states = ToggleStates(generator);
            AddRemoveItemHotSpotUseAction apples = Use<AddRemoveItemHotSpotUseAction>(generator);
            apples.itemId = ItemId.Apple;
            apples.maxNbrOfItems = 5;
            Use<SetItemHotSpotUseAction>(generator).itemId = ItemId.BatteryLarge;
            Use<ToggleActivatedHotSpotUseAction>(generator);
            GameObject lamp = Make.Object("Lamp", generator.transform, new Vector3(0f, 1.5f, 0f));
            lamp.SetActive(false);
            Activate(states[HotSpotStateId.Activating], HotSpotStateActionType.OnEnter, lamp, true);
            Activate(states[HotSpotStateId.Deactivating], HotSpotStateActionType.OnEnter, lamp, false);
            StateAction<RemoveCoverObjectHotSpotStateAction>(states[HotSpotStateId.Activated], HotSpotStateActionType.OnEnter).coverIdToRemoveOnOpen = "GeneratorCover";
            Cover("GeneratorCover", generator.transform, new Vector3(0f, 0.5f, 4f));

            GramophoneHotSpot gramophone = Spot<GramophoneHotSpot>(HotSpotRow.Slot.Gramophone, "Gramophone", new Vector3(0.8f, 1f, 0.8f), "Gramophone");
            states = ToggleStates(gramophone);
            Use<ToggleActivatedHotSpotUseAction>(gramophone);
            StateAction<SendOverrideMusicEventHotSpotStateAction>(states[HotSpotStateId.Activated], HotSpotStateActionType.OnEnter).overrideType = OverrideBackgroundMusicType.StartPlayingOverriden;
            StateAction<SendOverrideMusicEventHotSpotStateAction>(states[HotSpotStateId.Deactivating], HotSpotStateActionType.OnEnter).overrideType = OverrideBackgroundMusicType.StopPlayingOverriden;

            PortableTurretHotSpot turret = Spot<PortableTurretHotSpot>(HotSpotRow.Slot.Turret, "Turret", new Vector3(0.8f, 1.2f, 0.8f), "Portable turret");
            turret.gameObject.AddComponent<Rigidbody>();
            turret.gameObject.AddComponent<ColliderCollector>();
            turret.gameObject.AddComponent<MovableObject>();
            Wobble(turret);
            Use<ToggleActivatedHotSpotUseAction>(turret);
            State(turret, HotSpotStateId.Deactivated);
            turret.Set("initialState", HotSpotStateId.Deactivated);
            GameObject gun = Make.Object("Gun", turret.transform, new Vector3(0f, 0.4f, 0.5f));
            CharacterHandleWeapon handle = gun.AddComponent<CharacterHandleWeapon>();
            handle.InitialWeapon = Resources.Load<Weapon>("Turret/TurretWeapon");
            TurretActivatedHotSpotState on = Make.Object("Activated", turret.transform).AddComponent<TurretActivatedHotSpotState>();
            on.handleWeapon = handle;
            on.enterFeedbacks = Make.Feedback("PowerUpFeedback", on.transform, 0.5f);
        }

        // ---- Helpers ------------------------------------------------------------------------------------------------

        private static int HotSpotLayer => LayerMask.NameToLayer("HotSpot");

        /// <summary>A hotspot standing in its slot: a box collider on the HotSpot layer with the hotspot component.</summary>
        private T Spot<T>(HotSpotRow.Slot slot, string id, Vector3 size, string name = "") where T : HotSpot
        {
            GameObject go = Make.Object(slot.ToString(), null, HotSpotRow.Position(slot) + new Vector3(0f, size.y / 2f, 0f));
            go.AddComponent<BoxCollider>().size = size;
            return HotSpotBase(go.AddComponent<T>(), id, name);
        }

        /// <summary>The fields every hotspot's scene entry sets: its id, its shown name and its (empty) use actions.</summary>
        private static T HotSpotBase<T>(T spot, string id, string name) where T : HotSpot
        {
            spot.gameObject.layer = HotSpotLayer;
            return spot.Set("hotSpotId", id).Set("overriddenHotSpotName", name).Set("multipleUseActions", new List<HotSpotUseAction>());
        }

        /// <summary>Makes the hotspot an item of that kind; one that can be picked up gets a body and the action that takes it.</summary>
        private static void Item(HotSpot spot, ItemId id, ItemMode mode, System.Type pickAction = null)
        {
            ItemObject item = spot.gameObject.AddComponent<ItemObject>();
            item.itemId = id;
            item.startItemMode = mode;
            if (pickAction == null) return;
            spot.gameObject.AddComponent<Rigidbody>();
            spot.gameObject.AddComponent(pickAction);
        }

        /// <summary>Scenery hiding what lies behind a door or a device until it is faded out.</summary>
        private static void Cover(string id, Transform parent, Vector3 position)
        {
            GameObject cover = Make.Object(id, parent, position);
            cover.AddComponent<MeshRenderer>();
            cover.AddComponent<CoverObject>().coverId = id;
        }

        private static T Use<T>(HotSpot spot) where T : HotSpotUseAction
        {
            T action = Make.Object(typeof(T).Name, spot.transform).AddComponent<T>();
            Make.Get<List<HotSpotUseAction>>(spot, "multipleUseActions").Add(action);
            return action;
        }

        /// <summary>A state of the hotspot; with a duration its enter feedback takes that long, then it steps on to next.</summary>
        private static HotSpotStateObject State(HotSpot spot, HotSpotStateId id, float duration = 0f, HotSpotStateId next = HotSpotStateId.None)
        {
            HotSpotStateObject state = Make.Object(id.ToString(), spot.transform).AddComponent<HotSpotStateObject>();
            state.hotSpotState = id;
            state.autoStepToState = next;
            state.autoStepToStateType = AutoStepToStateType.WhenEnterFeedbackDone;
            if (duration > 0f) state.enterFeedbacks = Make.Feedback(id + "Feedback", state.transform, duration);
            return state;
        }

        /// <summary>Closed, IsOpening (0.5 s, then Opened), Opened, IsClosing (0.5 s, then Closed).</summary>
        private static Dictionary<HotSpotStateId, HotSpotStateObject> OpeningStates(HotSpot spot, HotSpotStateId initial)
        {
            return CycleStates(spot, initial, HotSpotStateId.Closed, HotSpotStateId.IsOpening, HotSpotStateId.Opened, HotSpotStateId.IsClosing);
        }

        /// <summary>Deactivated, Activating (0.5 s, then Activated), Activated, Deactivating (0.5 s, then Deactivated).</summary>
        private static Dictionary<HotSpotStateId, HotSpotStateObject> ToggleStates(HotSpot spot)
        {
            return CycleStates(spot, HotSpotStateId.Deactivated, HotSpotStateId.Deactivated, HotSpotStateId.Activating, HotSpotStateId.Activated, HotSpotStateId.Deactivating);
        }

        /// <summary>Two resting states, each reached through a 0.5 s passing state that steps on to it by itself.</summary>
        private static Dictionary<HotSpotStateId, HotSpotStateObject> CycleStates(HotSpot spot, HotSpotStateId initial, HotSpotStateId off, HotSpotStateId turningOn, HotSpotStateId on, HotSpotStateId turningOff)
        {
            spot.Set("initialState", initial);
            return new Dictionary<HotSpotStateId, HotSpotStateObject>
            {
                [off] = State(spot, off),
                [turningOn] = State(spot, turningOn, 0.5f, on),
                [on] = State(spot, on),
                [turningOff] = State(spot, turningOff, 0.5f, off),
            };
        }

        private static T StateAction<T>(HotSpotStateObject state, HotSpotStateActionType type) where T : HotSpotStateAction
        {
            T action = Make.Object(typeof(T).Name, state.transform).AddComponent<T>();
            action.type = type;
            return action;
        }

        /// <summary>A state action showing or hiding an object.</summary>
        private static void Activate(HotSpotStateObject state, HotSpotStateActionType type, GameObject target, bool show)
        {
            ActivateObjectHotSpotStateAction action = StateAction<ActivateObjectHotSpotStateAction>(state, type);
            action.objectsToAffect = new List<GameObject> { target };
            action.shouldBeActivated = show;
        }

        /// <summary>The wobble a movable hotspot plays while it is the one picked, and the one that stops it.</summary>
        private static void Wobble(HotSpot spot)
        {
            foreach (FeedbackId id in new[] { FeedbackId.HotSpot_WobbleStart, FeedbackId.HotSpot_WobbleStop })
            {
                Make.Feedback(id.ToString(), spot.transform, 0.3f).gameObject.AddComponent<FeedbackObject>().feedbackId = id;
            }
        }
    }
}
