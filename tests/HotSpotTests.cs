using System.Collections.Generic;
using System.Linq;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using Start;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Slot = Start.HotSpotRow.Slot;

namespace Tests
{
    /// <summary>Hotspots and the world (JOBS.md H1-H9), on the row of hotspots beside the player's path.</summary>
    public class HotSpotTests
    {
        private static HotSpot Spot(Slot slot) => GameObject.Find(slot.ToString()).GetComponent<HotSpot>();

        private static MMF_Player Feedback(Component owner, string name) => owner.transform.Find(name).GetComponent<MMF_Player>();

        private static GameState State => GameCommon.Instance.GameState;

        /// <summary>The trotter's items, "Id xQuantity", in slot order.</summary>
        private static string Trotter => string.Join(" ", GameObject.Find("TrotterInventory").GetComponent<Inventory>().Content
            .Where(i => i != null).Select(i => i.ItemID + "x" + i.Quantity));

        /// <summary>Collects the events of one kind the game sends while the test runs.</summary>
        private static List<T> Listen<T>() where T : ZenbeNia.GameEvent
        {
            List<T> events = new List<T>();
            ZenbeNia.Events.instance.AddListener<T>(events.Add);
            return events;
        }

        /// <summary>Walks to the slot and opens the hotspot's menu.</summary>
        private static string OpenMenu(GameRun run, Slot slot) => run.Do(HotSpotRow.WalkTo(slot).Concat(new[] { "press Interact", "wait 0.3", "screen" }).ToArray());

        [Fact]
        public void H1_HotSpotNearInFrontIsPickedOutlinedAndNamedUntilLeftBehind()
        {
            using GameRun run = new GameRun();
            HotSpot turret = Spot(Slot.Turret);

            run.Do(HotSpotRow.WalkTo(Slot.Turret));
            Assert.True(turret.GetComponent<Outline>().IsShown);
            Assert.Contains("HotSpotName: \"Portable turret\"", run.Do("screen"));
            Assert.True(Feedback(turret, "HotSpot_WobbleStart").IsPlaying);

            run.Do("move 1 0 1");
            Assert.False(turret.GetComponent<Outline>().IsShown);
            Assert.True(Feedback(turret, "HotSpot_WobbleStop").IsPlaying);
            Assert.Null(run.Visible("HotSpotName"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H2_TapPlaysTheCratesActionsAndAPickableGoesIntoTheInventory()
        {
            using GameRun run = new GameRun();
            HotSpot crate = Spot(Slot.SupplyCrate);

            run.Do(HotSpotRow.WalkTo(Slot.SupplyCrate));
            run.Do("press Interact");
            Assert.True(Feedback(crate, "OpenFeedback").IsPlaying);
            Assert.Equal(HotSpotStateId.IsOpening, crate.CurrentState);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, crate.CurrentState);
            Assert.Single(Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None), o => o.itemId == ItemId.Apple && o.HotSpot.HotspotEnabled && o.gameObject != Spot(Slot.Apple).gameObject);

            GameObject apple = Spot(Slot.Apple).gameObject;
            run.Do("move 1 0 1", "press Interact");
            Assert.Equal("HandGunx1 Ammo9MMx24 MedPackBigx1 KeyIronx1 Applex1", Trotter);
            Assert.False(apple.activeSelf);
            Assert.False(State.HotSpotStates.ContainsKey("Apple"));
            run.Do("wait 1.2");
            Assert.True(apple == null);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H3_MenuAddsAndTakesItemsWithinTheirLimitsAndClosesBackToPlaying()
        {
            using GameRun run = new GameRun();

            string menu = OpenMenu(run, Slot.Generator);
            Assert.Contains("Amount: \"2/5\"\n            YouHave: \"You have: 0\"", menu.Replace("\r", ""));
            Assert.Contains("Off: \"OFF\"", menu);

            run.Do("press MultipleActionMenu.ActivateNegative", "press MultipleActionMenu.ActivateNegative", "press MultipleActionMenu.ActivateNegative");
            Assert.Contains("Amount: \"0/5\"\n            YouHave: \"You have: 2\"", run.Do("screen").Replace("\r", ""));
            run.Do("press MultipleActionMenu.ActivatePositive");
            Assert.Contains("Amount: \"1/5\"\n            YouHave: \"You have: 1\"", run.Do("screen").Replace("\r", ""));
            Assert.EndsWith("Applex1", Trotter);
            Assert.Equal(1, Spot(Slot.Generator).getItemPileInContainer(ItemId.Apple).itemPile.amount);

            run.Do("press MultipleActionMenu.CloseView", "wait 0.5");
            Assert.Contains("main state: Playing", run.Do("state"));
            Assert.Null(run.Visible("MultipleActionMenuView"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H4_SetItemChoosesFromTheCarouselAndTheChoiceIsSetIntoTheHotSpot()
        {
            using GameRun run = new GameRun();
            HotSpot generator = Spot(Slot.Generator);

            OpenMenu(run, Slot.Generator);
            run.Do("press MultipleActionMenu.Navigate 0 -1", "press MultipleActionMenu.ActivateNegative");
            Assert.EndsWith("BatteryLargex1", Trotter);
            Assert.Null(generator.getItemPileInContainer(ItemId.BatteryLarge));
            Assert.Contains("ActivateText: \"Set item\"", run.Do("screen"));

            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2");
            Assert.Contains("main state: SelectItemMenu", run.Do("state"));
            Assert.Equal("BatteryLargeIcon", run.Visible("SelectItem4").transform.Find("Icon").GetComponent<Image>().sprite.name);
            run.Do("press SelectItemMenu.CloseView", "wait 0.2");
            Assert.Contains("main state: MultipleAction", run.Do("state"));

            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2", "press SelectItemMenu.ChooseItem", "wait 0.2");
            Assert.Contains("main state: MultipleAction", run.Do("state"));
            Assert.DoesNotContain("Battery", Trotter);
            Assert.Equal(1, generator.getItemPileInContainer(ItemId.BatteryLarge).itemPile.amount);
            Assert.Contains("DeactivateText: \"Take item\"", run.Do("screen"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H5_LootWindowHandsOverEachPileOnceThenClosesTheEmptiedCupboard()
        {
            using GameRun run = new GameRun();
            HotSpot cupboard = Spot(Slot.Cupboard);

            run.Do(HotSpotRow.WalkTo(Slot.Cupboard));
            run.Do("press Interact", "wait 0.2");
            Assert.Null(run.Visible("LootWindow"));
            string window = run.Do("wait 0.3", "screen");
            Assert.Contains("LootTitle: \"- Cupboard -\"", window);
            Assert.Contains("LootItem3", window);
            Assert.DoesNotContain("LootItem4", window);

            run.Do("click LootItem2", "press LootView.TakeSelected");
            Assert.EndsWith("Applex2", Trotter);
            Assert.Single(State.HotSpotStates["26"].ItemPileInContainers);
            run.Do("press LootView.TakeSelected", "wait 0.2");
            Assert.EndsWith("Applex3", Trotter);
            Assert.Empty(State.HotSpotStates["26"].ItemPileInContainers);
            Assert.Contains("main state: Playing", run.Do("state"));
            Assert.Null(run.Visible("LootWindow"));
            Assert.False(cupboard.HotspotEnabled);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Closed, cupboard.CurrentState);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H6_ContainerOpensAfterItsWaitAndKeepsWhatMovedInAndOut()
        {
            using GameRun run = new GameRun();

            Assert.Contains("OpenContainerMenuItem", OpenMenu(run, Slot.Chest));
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2");
            Assert.Contains("main state: HotSpotInventory", run.Do("state"));
            string opened = run.Do("wait 0.5", "state");
            Assert.Contains("main state: InventoryOpened", opened);
            Assert.Contains("inventory HotSpotInventory: 0:Applex2 1:WineBottlex1 2:WineBottlex1 3:Ammo22x30", opened);

            run.Do("key LeftShift down", "click ContainerSlot1", "key LeftShift up", "press Inventory.CloseInventory", "wait 1");
            Assert.Equal(HotSpotStateId.Closed, Spot(Slot.Chest).CurrentState);
            Assert.EndsWith("WineBottlex1", Trotter);
            Assert.Equal(3, State.HotSpotStates["19"].SavedInventory.Content.Count(pile => pile != null));

            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.8");
            Assert.Contains("inventory HotSpotInventory: 0:Applex2 2:WineBottlex1 3:Ammo22x30", run.Do("state"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H7_BackpackIsPutOnSwappedForAnotherWithItsContentsAndDropped()
        {
            using GameRun run = new GameRun();
            Transform models = GameCommon.Instance.PlayerCharacter.CharacterModel.transform;
            GameObject model2x5 = models.Find("Backpack2x5Model").gameObject, model3x5 = models.Find("Backpack3x5Model").gameObject;

            run.Do("move -1 0 0.4", "press Interact", "wait 0.3", "move 0 -1 0.5");
            Assert.Equal(ItemId.Backpack2x5, State.CurrentBackpackType);
            Assert.True(model2x5.activeSelf);
            run.Do("press PlayerControls.OpenInventory", "wait 1", "key LeftShift down", "click TrotterSlot2", "key LeftShift up", "press Inventory.CloseInventory", "wait 1");

            run.Do("move 1 0 2.65", "press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.5");
            Assert.Equal(ItemId.Backpack3x5, State.CurrentBackpackType);
            Assert.True(model3x5.activeSelf);
            Assert.False(model2x5.activeSelf);
            ItemObject dropped = Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Single(o => o.itemId == ItemId.Backpack2x5);
            Assert.Equal("MedPackBig", dropped.HotSpot.getSavedInventory().Content.Single(pile => pile != null).itemId.ToString());

            run.Do("press PlayerControls.OpenInventory", "wait 1");
            Assert.NotNull(run.Visible("Backpack3x5"));
            run.Do("click DropBackpackButton", "wait 0.5");
            Assert.Equal(ItemId.None, State.CurrentBackpackType);
            Assert.Single(Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None), o => o.itemId == ItemId.Backpack3x5);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H8_KeyOpensThePadlockAndTheFreedDoorSwingsOpenAndShut()
        {
            using GameRun run = new GameRun();
            List<RemoveCoverObjectEvent> covers = Listen<RemoveCoverObjectEvent>();
            DoorHotSpot door = (DoorHotSpot)Spot(Slot.Door);
            HotSpot padlock = GameObject.Find("Padlock").GetComponent<HotSpot>();
            Assert.False(door.HotspotEnabled);

            Assert.Contains("YouHave: \"You have: 1\"", OpenMenu(run, Slot.Door));
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2");
            Assert.DoesNotContain("KeyIron", Trotter);
            Assert.True(Feedback(padlock, "UnlockFeedback").IsPlaying);
            run.Do("wait 1.5");
            Assert.True(door.HotspotEnabled);
            Assert.False(padlock.GetComponent<Rigidbody>().isKinematic);
            Assert.Contains("HotSpotName: \"Door\"", run.Do("screen"));

            int opened = 0, closed = 0;
            door.onOpenEndFeedback.Events.OnComplete.AddListener(() => opened++);
            door.onCloseEndFeedback.Events.OnComplete.AddListener(() => closed++);
            run.Do("press Interact", "wait 1.5");
            Assert.Equal("DoorCover", covers.Single().CoverId);
            Assert.Equal(270f, door.doorRB.transform.localEulerAngles.y, 1);
            Assert.True(door.doorRB.isKinematic);
            Assert.Equal((1, 0), (opened, closed));
            run.Do("press Interact", "wait 1.5");
            Assert.Equal(0f, door.doorRB.transform.localEulerAngles.y, 1);
            Assert.True(door.doorRB.isKinematic);
            Assert.Equal((1, 1), (opened, closed));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H8_SlideDoorsMoveThroughTheirStatesUnlessLockedAndTheAlienChestOpensOnce()
        {
            using GameRun run = new GameRun();
            List<RemoveCoverObjectEvent> covers = Listen<RemoveCoverObjectEvent>();
            HotSpot door = Spot(Slot.SlideDoor);
            GameObject leaf = door.transform.Find("Leaf").gameObject;

            run.Do(HotSpotRow.WalkTo(Slot.SlideDoor));
            run.Do("press Interact");
            Assert.Equal(HotSpotStateId.IsOpening, door.CurrentState);
            Assert.Equal("SlideDoorCover", covers.Single().CoverId);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, door.CurrentState);
            Assert.False(leaf.activeSelf);
            run.Do("press Interact", "wait 0.6");
            Assert.Equal(HotSpotStateId.Closed, door.CurrentState);
            Assert.True(leaf.activeSelf);

            HotSpot locked = Spot(Slot.LockedSlideDoor);
            run.Do("move 1 0 1", "press Interact");
            Assert.True(Feedback(locked, "LockedFeedback").IsPlaying);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Locked, locked.CurrentState);
            Assert.Single(covers);

            // A second interact finds the chest shut off and takes one of the batteries it threw out.
            HotSpot chest = Spot(Slot.AlienChest);
            run.Do("move 1 0 1", "press Interact", "wait 0.6", "press Interact", "wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, chest.CurrentState);
            Assert.False(chest.HotspotEnabled);
            Assert.Equal(2, Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Count(o => o.itemId == ItemId.BatteryLarge));
            Assert.EndsWith("BatteryLargex1", Trotter);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H9_DevicesSwitchOnAndOffWithTheirStateActions()
        {
            using GameRun run = new GameRun();
            List<RemoveCoverObjectEvent> covers = Listen<RemoveCoverObjectEvent>();
            List<OverrideBackgroundMusicEvent> music = Listen<OverrideBackgroundMusicEvent>();
            HotSpot generator = Spot(Slot.Generator);
            GameObject lamp = generator.transform.Find("Lamp").gameObject;

            OpenMenu(run, Slot.Generator);
            run.Do("click ToggleActivatedMenuItem");
            Assert.Equal(HotSpotStateId.Activating, generator.CurrentState);
            Assert.True(lamp.activeSelf);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Activated, generator.CurrentState);
            Assert.Equal("GeneratorCover", covers.Single().CoverId);
            run.Do("press Interact", "wait 0.3");
            Assert.NotNull(run.Visible("On"));
            run.Do("click ToggleActivatedMenuItem", "wait 0.6");
            Assert.Equal(HotSpotStateId.Deactivated, generator.CurrentState);
            Assert.False(lamp.activeSelf);

            run.Do("move 1 0 7", "press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.6");
            Assert.Equal(OverrideBackgroundMusicType.StartPlayingOverriden, music.Single().Type);
            Assert.Equal("HS_ID_Gramophone", music[0].OverrideId);
            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.6");
            Assert.Equal(OverrideBackgroundMusicType.StopPlayingOverriden, music.Last().Type);

            Weapon gun = Spot(Slot.Turret).GetComponentInChildren<Weapon>();
            run.Do("move 1 0 1", "press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.3");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            run.Do("wait 1.5");
            Assert.True(Object.FindObjectsByType<Projectile>(FindObjectsSortMode.None).Length >= 2);
            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 1");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            Assert.Equal(HotSpotStateId.Deactivated, Spot(Slot.Turret).CurrentState);
            run.AssertNoExceptions();
        }

        [Fact]
        public void InteractTapActsOnReleaseWhileAHoldOnlyFillsTheMeterOfAMovableHotSpot()
        {
            using GameRun run = new GameRun();
            Image meter = Object.FindFirstObjectByType<HoldInteractIndicator>().circleFill;

            run.Do(HotSpotRow.WalkTo(Slot.Apple));
            run.Do("hold Interact 0.5");
            Assert.True(Spot(Slot.Apple).gameObject.activeSelf);
            Assert.DoesNotContain("Apple", Trotter);
            run.Do("press Interact");
            Assert.EndsWith("Applex1", Trotter);

            run.Do("move 1 0 10", "down Interact", "wait 0.45");
            Assert.InRange(meter.fillAmount, 0.3f, 0.7f);
            Assert.True(meter.transform.parent.gameObject.activeSelf);
            run.Do("up Interact", "wait 1");
            Assert.False(meter.transform.parent.gameObject.activeSelf);
            Assert.Contains("main state: Playing", run.Do("state"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void RequestsAHotSpotCannotServeAreRefused()
        {
            using GameRun run = new GameRun();

            // A loot window asked to close while its cupboard is still opening stays open.
            run.Do(HotSpotRow.WalkTo(Slot.Cupboard));
            run.Do("press Interact", "press LootView.CloseLootView", "wait 0.6");
            Assert.Contains("main state: LootMenu", run.Do("state"));
            run.Do("press LootView.CloseLootView", "wait 0.6");
            Assert.Contains("main state: Playing", run.Do("state"));
            Assert.Equal(3, State.HotSpotStates["26"].ItemPileInContainers.Count);

            // A switch on its way on ignores a second toggle.
            HotSpot generator = Spot(Slot.Generator);
            run.Do("move -1 0 1", "press Interact", "wait 0.3", "click ToggleActivatedMenuItem", "press Interact", "wait 0.1", "click ToggleActivatedMenuItem");
            Assert.Contains("main state: MultipleAction", run.Do("state"));
            run.Do("wait 0.5");
            Assert.Equal(HotSpotStateId.Activated, generator.CurrentState);

            // Without its key the padlock stays on.
            run.Do("press MultipleActionMenu.CloseView", "press PlayerControls.OpenInventory", "wait 0.5", "drag TrotterSlot3 DropArea", "wait 0.5", "press Inventory.CloseInventory", "wait 1");
            Assert.Contains("YouHave: \"You have: 0\"", run.Do("move 1 0 3", "press Interact", "wait 0.3", "screen"));
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 1");
            Assert.Contains("main state: MultipleAction", run.Do("state"));
            Assert.False(Spot(Slot.Door).HotspotEnabled);
            run.AssertNoExceptions();
        }
    }
}
