/*
 * Drives a running game through scripted input commands to check the hotspots set along one row
 * beside the player's path: picking out the nearest one, taps, the multiple-action menu, loot
 * windows, container inventories, backpacks, a padlocked door, slide doors and powered devices.
 * Each test owns a GameRun in a using block, walks from the start to a slot with Walk, sends
 * further commands through run.Do and then asserts on scene objects, the saved GameState, the main
 * state and the printed screen text. The static helpers look things up again on every call, so
 * they always read what the scene holds at the moment of the assertion. Every test ends with
 * run.AssertNoExceptions.
 */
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
    /// <summary>Hotspots and the world, on the row of hotspots beside the player's path.</summary>
    public class HotSpotTests
    {
        /// <summary>
        /// Finds the scene object named exactly after the Slot member, so each enum name must match
        /// a GameObject name; GameObject.Find returns null for a missing or inactive object, and
        /// the chained GetComponent then throws a NullReferenceException.
        /// </summary>
        private static HotSpot Spot(Slot slot) => GameObject.Find(slot.ToString()).GetComponent<HotSpot>();

        /// <summary>
        /// Transform.Find searches the owner's children by name, so each feedback must be a child
        /// object carrying its own MMF_Player; the tests use it to see which feedback is playing.
        /// </summary>
        private static MMF_Player Feedback(Component owner, string name) => owner.transform.Find(name).GetComponent<MMF_Player>();

        private static GameState State => GameCommon.Instance.GameState;

        private static MainStateId Main => MainStateHandler.instance.CurrentState;

        /// <summary>
        /// FindObjectsByType skips inactive objects by default, and the filter also drops items
        /// whose hotspot is disabled, so a picked-up or switched-off item stops counting even while
        /// its object still exists.
        /// </summary>
        private static int InWorld(ItemId id) => Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Count(o => o.itemId == id && o.HotSpot.HotspotEnabled);

        /// <summary>The trotter's items, "IdxQuantity", in slot order.</summary>
        private static string Trotter => string.Join(" ", GameObject.Find("TrotterInventory").GetComponent<Inventory>().Content
            .Where(i => i != null).Select(i => i.ItemID + "x" + i.Quantity));

        /// <summary>Collects the events of one kind the game sends while the test runs.</summary>
        private static List<T> Listen<T>() where T : ZenbeNia.GameEvent
        {
            // The list is filled by the listener as events arrive, so a test reads it only after
            // the commands that should raise them.
            List<T> events = new List<T>();
            // Passing events.Add as the callback appends each event of type T in the order it is
            // raised, which lets tests use Single, First and Last on it.
            ZenbeNia.Events.instance.AddListener<T>(events.Add);
            return events;
        }

        /// <summary>Walks from the start to the slot, then runs the commands; returns what they printed.</summary>
        private static string Walk(GameRun run, Slot slot, params string[] then) => run.Do(HotSpotRow.WalkTo(slot).Concat(then).ToArray()).Replace("\r", "");

        /// <summary>
        /// Always sent as a pair: the interact press opens the hotspot's menu and the 0.3-second
        /// wait lets it appear before a "screen" dump or a menu press is sent.
        /// </summary>
        private const string OpenMenu = "press Interact", ShowMenu = "wait 0.3";

        /// <summary>
        /// Standing at the turret, the screen names it, its outline shows and its wobble-start
        /// feedback plays; one more step along the row leaves it behind.
        /// </summary>
        [Fact]
        public void H1_HotSpotNearInFrontIsPickedOutlinedAndNamedUntilLeftBehind()
        {
            using GameRun run = new GameRun();
            HotSpot turret = Spot(Slot.Turret);

            Assert.Contains("HotSpotName: \"Portable turret\"", Walk(run, Slot.Turret, "screen"));
            Assert.True(turret.GetComponent<Outline>().IsShown);
            Assert.True(Feedback(turret, "HotSpot_WobbleStart").IsPlaying);

            // Moving on past the turret must undo all three: outline hidden, the stop feedback
            // playing and the name label gone.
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
            GameObject apple = Spot(Slot.Apple).gameObject;

            Walk(run, Slot.SupplyCrate, "press Interact");
            Assert.True(Feedback(crate, "OpenFeedback").IsPlaying);
            // Opening is a timed state: right after the tap the crate is IsOpening, and only after
            // 0.6 seconds has it reached Opened.
            Assert.Equal(HotSpotStateId.IsOpening, crate.CurrentState);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, crate.CurrentState);
            Assert.Equal(2, InWorld(ItemId.Apple));

            // The pickable is appended to the trotter, its object is deactivated at once and its
            // key is removed from the saved hotspot states.
            run.Do("move 1 0 1", "press Interact");
            Assert.Equal("HandGunx1 Ammo9MMx24 MedPackBigx1 KeyIronx1 Applex1", Trotter);
            Assert.False(apple.activeSelf);
            Assert.False(State.HotSpotStates.ContainsKey("Apple"));
            run.Do("wait 1.2");
            // UnityEngine.Object overloads ==, so a destroyed object compares equal to null even
            // though the C# reference is kept; this shows the apple is destroyed within 1.2
            // seconds.
            Assert.True(apple == null);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H3_MenuAddsAndTakesItemsWithinTheirLimitsAndClosesBackToPlaying()
        {
            using GameRun run = new GameRun();

            // The expected text holds a newline and the screen dump's indentation, which is why
            // Walk strips carriage returns; here the generator shows 2 of its limit of 5 and the
            // player holds none.
            Assert.Contains("Amount: \"2/5\"\n            YouHave: \"You have: 0\"", Walk(run, Slot.Generator, OpenMenu, ShowMenu, "screen"));
            // Three takes are sent for only two apples: the counts stop at 0/5 and 2 held, so a
            // take from an empty pile does nothing.
            string[] take = Enumerable.Repeat("press MultipleActionMenu.ActivateNegative", 3).ToArray();
            Assert.Contains("Amount: \"0/5\"\n            YouHave: \"You have: 2\"", run.Do(take.Append("screen").ToArray()).Replace("\r", ""));
            // One add moves a single apple back, giving 1/5 and 1 held; the trotter's last stack
            // and the generator's pile then both show one apple.
            Assert.Contains("Amount: \"1/5\"\n            YouHave: \"You have: 1\"", run.Do("press MultipleActionMenu.ActivatePositive", "screen").Replace("\r", ""));
            Assert.EndsWith("Applex1", Trotter);
            Assert.Equal(1, Spot(Slot.Generator).getItemPileInContainer(ItemId.Apple).itemPile.amount);

            // The half-second wait lets the menu close before the main state is read back as
            // Playing.
            run.Do("press MultipleActionMenu.CloseView", "wait 0.5");
            Assert.Equal(MainStateId.Playing, Main);
            Assert.Null(run.Visible("MultipleActionMenuView"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H4_SetItemChoosesFromTheCarouselAndTheChoiceIsSetIntoTheHotSpot()
        {
            using GameRun run = new GameRun();
            HotSpot generator = Spot(Slot.Generator);

            // Navigating one entry down selects the battery row, whose negative action takes the
            // battery out; getItemPileInContainer returns null once the generator holds none.
            Walk(run, Slot.Generator, OpenMenu, ShowMenu, "press MultipleActionMenu.Navigate 0 -1", "press MultipleActionMenu.ActivateNegative");
            Assert.EndsWith("BatteryLargex1", Trotter);
            Assert.Null(generator.getItemPileInContainer(ItemId.BatteryLarge));

            // The positive action opens the select-item carousel, where the entry named
            // SelectItem4 shows the battery icon.
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2");
            Assert.Equal(MainStateId.SelectItemMenu, Main);
            Assert.Equal("BatteryLargeIcon", run.Visible("SelectItem4").transform.Find("Icon").GetComponent<Image>().sprite.name);
            // Closing the carousel returns to MultipleAction rather than Playing, so the selection
            // menu sits on top of the action menu.
            run.Do("press SelectItemMenu.CloseView", "wait 0.2");
            Assert.Equal(MainStateId.MultipleAction, Main);

            // Choosing from the carousel moves the battery back: none left in the trotter, a pile
            // of one in the generator, and the row's label turns to "Take item".
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2", "press SelectItemMenu.ChooseItem", "wait 0.2");
            Assert.Equal(MainStateId.MultipleAction, Main);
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

            // The tap starts the cupboard opening; its title is read only after a further 0.3
            // seconds.
            Walk(run, Slot.Cupboard, "press Interact", "wait 0.2");
            Assert.Contains("LootTitle: \"- Cupboard -\"", run.Do("wait 0.3", "screen"));
            Assert.NotNull(run.Visible("LootItem3"));

            // One take adds to the trotter's apple stack and leaves a single pile in the
            // cupboard's saved state, kept under the key "26".
            run.Do("click LootItem2", "press LootView.TakeSelected");
            Assert.EndsWith("Applex2", Trotter);
            Assert.Single(State.HotSpotStates["26"].ItemPileInContainers);
            // The second take empties the container; with nothing left the window closes, play
            // resumes and the cupboard is disabled, and 0.6 seconds later it has shut.
            run.Do("press LootView.TakeSelected", "wait 0.2");
            Assert.EndsWith("Applex3", Trotter);
            Assert.Empty(State.HotSpotStates["26"].ItemPileInContainers);
            Assert.Equal(MainStateId.Playing, Main);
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
            const string open = "press MultipleActionMenu.ActivatePositive";

            // Quick slot 1 equips the hand gun first, so the refused drag below can check that it
            // is still the equipped item.
            run.Do("press PlayerControls.QuickInventory_Pos1");
            Assert.Contains("OpenContainerMenuItem", Walk(run, Slot.Chest, OpenMenu, ShowMenu, "screen"));
            run.Do(open, "wait 0.2");
            Assert.Equal(MainStateId.HotSpotInventory, Main);
            // The chest passes through HotSpotInventory and, after its wait, reaches
            // InventoryOpened; the state dump lists its four slots by index.
            Assert.Contains("inventory HotSpotInventory: 0:Applex2 1:WineBottlex1 2:WineBottlex1 3:Ammo22x30", run.Do("wait 0.5", "state"));
            Assert.Equal(MainStateId.InventoryOpened, Main);

            // The equipped gun dropped onto an occupied container slot is refused: it stays where it was, equipped.
            run.Do("drag TrotterSlot0 ContainerSlot0", "wait 1");
            Assert.StartsWith("HandGunx1", Trotter);
            Assert.Equal("HandGun", GameCommon.Instance.InventoryManager.getCurrentlyEquippedItem()?.ItemID);

            // Shift-clicking ContainerSlot1 moves its wine bottle into the trotter; closing the
            // inventory then closes the chest, which keeps the other three piles.
            run.Do("key LeftShift down", "click ContainerSlot1", "key LeftShift up", "press Inventory.CloseInventory", "wait 1");
            Assert.Equal(HotSpotStateId.Closed, Spot(Slot.Chest).CurrentState);
            Assert.EndsWith("WineBottlex1", Trotter);
            Assert.Equal(3, State.HotSpotStates["19"].SavedInventory.Content.Count(pile => pile != null));
            // Reopening through the menu lists no slot 1, so the change outlives closing and
            // opening the chest.
            Assert.Contains("inventory HotSpotInventory: 0:Applex2 2:WineBottlex1 3:Ammo22x30", run.Do(OpenMenu, ShowMenu, open, "wait 0.8", "state"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H7_BackpackIsPutOnSwappedForAnotherWithItsContentsAndDropped()
        {
            using GameRun run = new GameRun();
            // Backpack models are children of the character model and are switched active to show
            // which backpack is worn.
            Transform models = GameCommon.Instance.PlayerCharacter.CharacterModel.transform;
            GameObject model2x5 = models.Find("Backpack2x5Model").gameObject, model3x5 = models.Find("Backpack3x5Model").gameObject;

            // The backpack left of the start goes on, the medpack into it; the row's own backpack is then swapped in.
            run.Do("move -1 0 0.4", "press Interact", "wait 0.3");
            Assert.Equal(ItemId.Backpack2x5, State.CurrentBackpackType);
            Assert.True(model2x5.activeSelf);
            // The one-second waits around the shift-click let the inventory finish opening and
            // closing before the next command.
            run.Do("press PlayerControls.OpenInventory", "wait 1", "key LeftShift down", "click TrotterSlot2", "key LeftShift up", "press Inventory.CloseInventory", "wait 1");
            // Down and then along the row to the row's backpack, whose positive action swaps it
            // in.
            run.Do("move 0 -1 0.5", "move 1 0 2.65", OpenMenu, ShowMenu, "press MultipleActionMenu.ActivatePositive", "wait 0.5");
            Assert.Equal(ItemId.Backpack3x5, State.CurrentBackpackType);
            Assert.True(model3x5.activeSelf);
            // Single throws unless exactly one 2x5 backpack object exists, so the swap must drop
            // the old backpack as a world item whose saved inventory holds only the medpack.
            ItemObject dropped = Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Single(o => o.itemId == ItemId.Backpack2x5);
            Assert.Equal(ItemId.MedPackBig, dropped.HotSpot.getSavedInventory().Content.Single(pile => pile != null).itemId);

            run.Do("press PlayerControls.OpenInventory", "wait 1");
            Assert.NotNull(run.Visible("Backpack3x5"));
            // Dropping leaves no backpack worn and exactly one 3x5 backpack item in the scene.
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
            // Each counter goes up once when the matching end feedback completes, so they count
            // finished swings and not started ones.
            int opened = 0, closed = 0;
            door.onOpenEndFeedback.Events.OnComplete.AddListener(() => opened++);
            door.onCloseEndFeedback.Events.OnComplete.AddListener(() => closed++);
            // The door begins disabled; only removing its padlock enables it.
            Assert.False(door.HotspotEnabled);

            Assert.Contains("YouHave: \"You have: 1\"", Walk(run, Slot.Door, OpenMenu, ShowMenu, "screen"));
            // Using the key takes it from the trotter and plays the padlock's unlock feedback; 1.5
            // seconds later the door is enabled.
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.2");
            Assert.DoesNotContain("KeyIron", Trotter);
            Assert.True(Feedback(padlock, "UnlockFeedback").IsPlaying);
            run.Do("wait 1.5");
            Assert.True(door.HotspotEnabled);

            // Opening raises exactly one cover event and turns the door body to 270 degrees of
            // local yaw, within one decimal place, after one completed open.
            run.Do("press Interact", "wait 1.5");
            Assert.Equal("DoorCover", covers.Single().CoverId);
            Assert.Equal(270f, door.doorRB.transform.localEulerAngles.y, 1);
            Assert.Equal((1, 0), (opened, closed));
            run.Do("press Interact", "wait 1.5");
            // Closing brings the yaw back to 0 and leaves the door's rigidbody kinematic, with one
            // open and one close counted.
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
            HotSpot door = Spot(Slot.SlideDoor), locked = Spot(Slot.LockedSlideDoor), chest = Spot(Slot.AlienChest);
            GameObject leaf = door.transform.Find("Leaf").gameObject;

            // The tap starts the opening and raises the SlideDoorCover event at once, before the
            // 0.6-second transition ends.
            Walk(run, Slot.SlideDoor, "press Interact");
            Assert.Equal(HotSpotStateId.IsOpening, door.CurrentState);
            Assert.Equal("SlideDoorCover", covers.Single().CoverId);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, door.CurrentState);
            // The leaf object is hidden while the door is open and shown again once it is closed.
            Assert.False(leaf.activeSelf);
            run.Do("press Interact", "wait 0.6");
            Assert.Equal(HotSpotStateId.Closed, door.CurrentState);
            Assert.True(leaf.activeSelf);

            // The locked door plays its locked feedback and settles in Locked without raising a
            // cover event, so the list still holds one.
            run.Do("move 1 0 1", "press Interact");
            Assert.True(Feedback(locked, "LockedFeedback").IsPlaying);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Locked, locked.CurrentState);
            Assert.Single(covers);

            // A second interact finds the chest shut off and takes one of the three batteries it threw out.
            run.Do("move 1 0 1", "press Interact", "wait 0.6", "press Interact", "wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, chest.CurrentState);
            Assert.False(chest.HotspotEnabled);
            // InWorld counts only enabled hotspots, so the battery taken into the trotter no
            // longer counts among the three thrown out.
            Assert.Equal(2, InWorld(ItemId.BatteryLarge));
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
            const string toggle = "press MultipleActionMenu.ActivatePositive";

            // Clicking the menu item switches the generator to Activating and lights the lamp at
            // once; after 0.6 seconds it is Activated and its cover event has been raised.
            Walk(run, Slot.Generator, OpenMenu, ShowMenu, "click ToggleActivatedMenuItem");
            Assert.Equal(HotSpotStateId.Activating, generator.CurrentState);
            Assert.True(lamp.activeSelf);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Activated, generator.CurrentState);
            Assert.Equal("GeneratorCover", covers.Single().CoverId);
            run.Do(OpenMenu, ShowMenu);
            // With the generator on, the menu shows an "On" label, and the same click switches it
            // to Deactivated with the lamp off.
            Assert.NotNull(run.Visible("On"));
            run.Do("click ToggleActivatedMenuItem", "wait 0.6");
            Assert.Equal(HotSpotStateId.Deactivated, generator.CurrentState);
            Assert.False(lamp.activeSelf);

            // Seven units further on is the gramophone: switching it on raises a start override
            // carrying its id, and switching it off a stop.
            run.Do("move 1 0 7", OpenMenu, ShowMenu, toggle, "wait 0.6");
            Assert.Equal((OverrideBackgroundMusicType.StartPlayingOverriden, "HS_ID_Gramophone"), (music.Single().Type, music[0].OverrideId));
            run.Do(OpenMenu, ShowMenu, toggle, "wait 0.6");
            Assert.Equal(OverrideBackgroundMusicType.StopPlayingOverriden, music.Last().Type);

            // The turret shoots once its power-up has played, and stops when switched off.
            Weapon gun = Spot(Slot.Turret).GetComponentInChildren<Weapon>();
            // Only 0.3 seconds after switching on, the weapon is still WeaponIdle; the later check
            // asks for at least two projectiles rather than an exact count.
            run.Do("move 1 0 1", OpenMenu, ShowMenu, toggle, "wait 0.3");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            run.Do("wait 1.5");
            Assert.True(Object.FindObjectsByType<Projectile>(FindObjectsSortMode.None).Length >= 2);
            // Switching off returns the weapon to idle and the turret to Deactivated.
            run.Do(OpenMenu, ShowMenu, toggle, "wait 1");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            Assert.Equal(HotSpotStateId.Deactivated, Spot(Slot.Turret).CurrentState);
            run.AssertNoExceptions();
        }

        [Fact]
        public void InteractTapActsOnReleaseWhileAHoldOnlyFillsTheMeterOfAMovableHotSpot()
        {
            using GameRun run = new GameRun();
            Image meter = Object.FindFirstObjectByType<HoldInteractIndicator>().circleFill;

            // A half-second hold on the apple does not pick it up: its object stays active, and
            // only the following press adds it to the trotter.
            Walk(run, Slot.Apple, "hold Interact 0.5");
            Assert.True(Spot(Slot.Apple).gameObject.activeSelf);
            run.Do("press Interact");
            Assert.EndsWith("Applex1", Trotter);

            // Ten units on, holding for 0.45 seconds fills the meter partway, checked in a wide
            // 0.3 to 0.7 range; after release and a second's wait the meter's parent is hidden.
            run.Do("move 1 0 10", "down Interact", "wait 0.45");
            Assert.InRange(meter.fillAmount, 0.3f, 0.7f);
            run.Do("up Interact", "wait 1");
            Assert.False(meter.transform.parent.gameObject.activeSelf);
            run.AssertNoExceptions();
        }

        [Fact]
        public void RequestsAHotSpotCannotServeAreRefused()
        {
            using GameRun run = new GameRun();

            // A loot window asked to close while its cupboard is still opening stays open.
            Walk(run, Slot.Cupboard, "press Interact", "press LootView.CloseLootView", "wait 0.6");
            // The close asked for during opening is refused, so the state stays LootMenu; the
            // second close is accepted and all three piles are still in the cupboard.
            Assert.Equal(MainStateId.LootMenu, Main);
            run.Do("press LootView.CloseLootView", "wait 0.6");
            Assert.Equal(MainStateId.Playing, Main);
            Assert.Equal(3, State.HotSpotStates["26"].ItemPileInContainers.Count);

            // Emptied while it is still opening, the window stays and a take of the hidden slot hands over nothing.
            run.Do("wait 0.6", "press Interact", "wait 0.35", "press LootView.TakeSelected", "press LootView.TakeSelected", "press LootView.TakeSelected", "press LootView.TakeSelected");
            Assert.EndsWith("Applex3", Trotter);
            run.Do("wait 0.6", "press LootView.CloseLootView", "wait 0.6");
            Assert.Equal(MainStateId.Playing, Main);

            // A switch on its way on ignores a second toggle.
            run.Do("move -1 0 1", OpenMenu, ShowMenu, "click ToggleActivatedMenuItem", OpenMenu, "wait 0.1", "click ToggleActivatedMenuItem");
            // The second click, sent while the generator is Activating, leaves the menu up, and
            // the generator still reaches Activated instead of toggling back.
            Assert.Equal(MainStateId.MultipleAction, Main);
            run.Do("wait 0.5");
            Assert.Equal(HotSpotStateId.Activated, Spot(Slot.Generator).CurrentState);

            // Without its key the padlock stays on.
            run.Do("press MultipleActionMenu.CloseView", "press PlayerControls.OpenInventory", "wait 0.5", "drag TrotterSlot3 DropArea", "wait 0.5", "press Inventory.CloseInventory", "wait 1");
            // With zero keys the use is refused: the menu stays open in MultipleAction and the
            // door remains disabled.
            Assert.Contains("YouHave: \"You have: 0\"", run.Do("move 1 0 3", OpenMenu, ShowMenu, "screen"));
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 1");
            Assert.Equal(MainStateId.MultipleAction, Main);
            Assert.False(Spot(Slot.Door).HotspotEnabled);
            run.AssertNoExceptions();
        }
    }
}
