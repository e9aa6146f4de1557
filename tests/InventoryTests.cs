/*
 * Drives the inventory through GameRun with the clicks, drags, key presses and waits a player
 * would use, then reads the slots back through Inventory.FindInventory and the equipment through
 * GameCommon's InventoryManager. The assertions take the level's starting Trotter layout as
 * HandGun, Ammo9MM, MedPackBig, KeyIron and an empty fifth slot. Most tests open the inventory
 * first through Opened. Event counts come from listeners added to the shared ZenbeNia event bus
 * after the run is built, so they count only events raised after that point.
 */
using System.Linq;
using MoreMountains.InventoryEngine;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The inventory and the rules its moves rest on.</summary>
    public class InventoryTests
    {
        /// <summary>
        /// Read through GameCommon.Instance on every access, so it reaches the manager of the run
        /// that is alive now rather than one kept from an earlier test.
        /// </summary>
        private static InventoryManagerOwn Manager => GameCommon.Instance.InventoryManager;

        /// <summary>The item ids in an inventory's slots (null for an empty slot).</summary>
        private static string[] Items(string inventory) => Inventory.FindInventory(inventory, GameCommon.PLAYER_ID).Content.Select(i => i?.ItemID).ToArray();

        /// <summary>
        /// A fresh array each time it is read, because Items copies with ToArray; a stored array
        /// would not show moves made by later commands.
        /// </summary>
        private static string[] Trotter => Items("TrotterInventory");

        /// <summary>A run in play with the inventory opened.</summary>
        private static GameRun Opened()
        {
            // The caller takes the returned run and disposes of it through a using declaration.
            GameRun run = new GameRun();
            // The half-second wait runs the engine loop before the first test command acts on the
            // opened panel.
            run.Do("press PlayerControls.OpenInventory", "wait 0.5");
            return run;
        }

        [Fact]
        public void I1_InventoryOpensWithTheFirstSlotSelectedAndClosesBackToPlay()
        {
            using GameRun run = new GameRun();
            int closed = 0;
            // The counter starts at zero once the run is built, so the single check of 1 below
            // covers both the opening and the closing.
            ZenbeNia.Events.instance.AddListener<InventoryClosedEvent>(e => closed++);

            string opened = run.Do("press PlayerControls.OpenInventory", "wait 0.5", "state");
            // The appended newline makes the match end at the state name, so a line entering a
            // longer state whose name starts with Inventory would not satisfy it.
            Assert.Contains("EnterState: Inventory" + System.Environment.NewLine, opened);
            Assert.Contains("main state: InventoryOpened", opened);
            Assert.Contains("input maps on: Inventory Developer", opened);
            // Compared exactly, so a change to the Trotter panel's layout in the scene needs this
            // value changed too.
            Assert.Equal(new Vector2(-560, -380), ((RectTransform)run.Visible("Trotter").transform).anchoredPosition);
            Assert.Equal("TrotterSlot0", Manager.CurrentSlot.name);

            string back = run.Do("press Inventory.CloseInventory", "wait 0.5", "state");
            Assert.Contains("main state: Playing", back);
            Assert.Contains("input maps on: PlayerControls", back);
            // Once the panel has closed, its first slot is no longer among the visible UI objects.
            Assert.Null(run.Visible("TrotterSlot0"));
            Assert.Equal(1, closed);
            run.AssertNoExceptions();
        }

        [Fact]
        public void I2_ItemMovesByClickDragAndKeyboardAndTheSelectionFollows()
        {
            using GameRun run = Opened();
            int moved = 0;
            ZenbeNia.Events.instance.AddListener<ItemMovedEvent>(e => moved++);

            // Clicking to pick up and clicking to place moves HandGun from slot 0 into the empty
            // slot 4, which gives the layout asserted next.
            run.Do("click TrotterSlot0", "click TrotterSlot4", "press InventoryMovingItem.DropItem", "wait 0.5");
            Assert.Equal(new[] { null, "Ammo9MM", "MedPackBig", "KeyIron", "HandGun" }, Trotter);
            // Dragging Ammo9MM from slot 1 onto the now empty slot 0 also moves the selection to
            // the target, index 0.
            run.Do("drag TrotterSlot1 TrotterSlot0", "wait 0.5");
            Assert.Equal("Ammo9MM", Trotter[0]);
            Assert.Equal(0, Manager.CurrentSlot.Index);
            // The keyboard move starts from the selected slot 0, steps one to the right and drops,
            // taking Ammo9MM back to slot 1 and the selection with it.
            run.Do("press Inventory.StartToMoveItem", "press InventoryMovingItem.Navigate 1 0", "press InventoryMovingItem.DropItem", "wait 0.5");
            Assert.Equal(new[] { null, "Ammo9MM", "MedPackBig", "KeyIron", "HandGun" }, Trotter);
            Assert.Equal(1, Manager.CurrentSlot.Index);
            // Three completed moves: by click, by drag and by keyboard; the aborted move below
            // comes after this count is checked.
            Assert.Equal(3, moved);

            // Aborted: the item stays where it was.
            run.Do("press Inventory.StartToMoveItem", "press InventoryMovingItem.Navigate -1 0", "press InventoryMovingItem.AbortMove", "wait 0.5");
            // Stepping left from slot 1 and then aborting leaves Ammo9MM in slot 1, and the main
            // state goes back to InventoryOpened.
            Assert.Equal("Ammo9MM", Trotter[1]);
            Assert.Contains("main state: InventoryOpened", run.Do("state"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void I3_ShiftClickMovesBetweenTrotterAndBackpackAndUnequipsTheMovedWeapon()
        {
            using GameRun run = new GameRun();
            // Walking left and interacting picks up the backpack before the inventory opens; the
            // next line confirms that it is the 2x5 type.
            run.Do("move -1 0 0.4", "wait 0.3", "press Interact", "wait 0.5", "press PlayerControls.OpenInventory", "wait 0.5");
            Assert.Equal(ItemId.Backpack2x5, GameCommon.Instance.GameState.CurrentBackpackType);
            // HandGun is equipped first so the test can check that moving it to the backpack
            // clears the equipment.
            run.Do("drag TrotterSlot0 EquippedSlot", "wait 0.5");
            Assert.NotNull(Manager.getCurrentlyEquippedItem());

            // With Shift held, each click sends the item straight to the other inventory, filling
            // the backpack's first slots in click order.
            run.Do("key LeftShift down", "click TrotterSlot0", "click TrotterSlot1", "key LeftShift up", "wait 0.3");
            Assert.Equal(new[] { "HandGun", "Ammo9MM" }, Items("Backpack2x5Inventory").Take(2));
            Assert.Null(Trotter[0]);
            Assert.Null(Manager.getCurrentlyEquippedItem());

            // Shift-clicking backpack slot 0 sends HandGun back to Trotter slot 0 and leaves
            // backpack slot 0 empty.
            run.Do("key LeftShift down", "click BackpackSlot0", "key LeftShift up", "wait 0.3");
            Assert.Equal("HandGun", Trotter[0]);
            // The keyboard path switches to the backpack, steps from its slot 0 to slot 1 where
            // Ammo9MM sits, and AutoMove sends it back to Trotter slot 1.
            run.Do("press Inventory.MoveToNextInventory", "press Inventory.Navigate 1 0", "press Inventory.AutoMove", "wait 0.3");
            Assert.Equal("Ammo9MM", Trotter[1]);
            // Every backpack slot must be empty again, so the round trip neither lost nor
            // duplicated an item.
            Assert.All(Items("Backpack2x5Inventory"), Assert.Null);
            run.AssertNoExceptions();
        }

        [Fact]
        public void I4_ThrownItemAppearsInTheWorldAndLeavesItsSlot()
        {
            using GameRun run = Opened();
            // Two steps right from slot 0 select MedPackBig in slot 2, which DropItem throws;
            // KeyIron in slot 3 is thrown by a drag onto DropArea.
            run.Do("press Inventory.Navigate 1 0", "press Inventory.Navigate 1 0", "press Inventory.DropItem", "drag TrotterSlot3 DropArea", "wait 1");

            Assert.Equal(new[] { "HandGun", "Ammo9MM", null, null, null }, Trotter);
            // Thrown items land in front of the player; the level's own items stand further away (the machine aside).
            ItemObject[] thrown = Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Where(o => o.itemId != ItemId.Backpack2x5 && o.itemId != ItemId.Machine1 && o.transform.position.magnitude < 8f).ToArray();
            // Sorting by the id text makes the comparison independent of the order in which
            // FindObjectsByType returns the objects.
            Assert.Equal(new[] { ItemId.KeyIron, ItemId.MedPackBig }, thrown.Select(o => o.itemId).OrderBy(id => id.ToString()));
            // Each thrown object must have its hot spot recorded in the game state's
            // HotSpotStates.
            Assert.All(thrown, o => Assert.True(GameCommon.Instance.GameState.HotSpotStates.ContainsKey(o.HotSpot.HotSpotId)));
            run.AssertNoExceptions();
        }

        [Fact]
        public void I5_WeaponEquipsByADropOnTheEquippedSlotAndUnequipsByTheButton()
        {
            using GameRun run = Opened();
            int equipped = 0;
            ZenbeNia.Events.instance.AddListener<NewItemWasEquippedEvent>(e => equipped++);

            // The drop on EquippedSlot equips HandGun; closing the inventory and waiting lets the
            // HUD show the weapon before its texts are read.
            run.Do("drag TrotterSlot0 EquippedSlot", "wait 0.5", "press Inventory.CloseInventory", "wait 1.5");
            Assert.Equal(1, equipped);
            Assert.Equal("HANDGUN", GameCommon.Instance.PlayerCharacter.getCurrentWeapon().WeaponName);
            Assert.IsType<InventoryWeaponOwn>(Manager.getCurrentlyEquippedItem());
            // The game state also records which inventory the equipped item came from, here
            // Trotter.
            Assert.Equal(InventoryId.Trotter, GameCommon.Instance.GameState.CurrentlyEquippedSlotReference.InventoryId);
            // The HUD shows the handgun's magazine size of 12 and a total of 24, the same quantity
            // the info panel shows for the ammo in Trotter slot 1.
            Assert.Equal("MAG 12", run.Text("MagSize"));
            Assert.Equal("TOTAL 24", run.Text("AmmoTotal"));
            Assert.NotNull(run.Visible("EquippedItem"));

            // Unequipping by the button clears the weapon and the saved slot reference, but
            // HandGun stays in Trotter slot 0.
            run.Do("press PlayerControls.OpenInventory", "wait 0.5", "click UnequipButton", "wait 0.3");
            Assert.Null(GameCommon.Instance.PlayerCharacter.getCurrentWeapon());
            Assert.Null(GameCommon.Instance.GameState.CurrentlyEquippedSlotReference);
            Assert.Null(run.Visible("UnequipButton"));
            Assert.Equal("HandGun", Trotter[0]);
            run.AssertNoExceptions();
        }

        [Fact]
        public void I6_InfoPanelShowsTheItemsTextsUntilClosed()
        {
            using GameRun run = Opened();
            // A right click on slot 1 opens the info panel for Ammo9MM and switches the main state
            // to InventoryInfo.
            Assert.Contains("main state: InventoryInfo", run.Do("rclick TrotterSlot1", "wait 0.3", "state"));
            Assert.Equal("9 MM AMMO", run.Text("ItemName"));
            Assert.Equal("AMMO", run.Text("ShortDescription"));
            Assert.Equal("Rounds for the handgun.", run.Text("Description"));
            Assert.Equal("24", run.Text("Quantity"));

            // Closing through the button returns to InventoryOpened and hides the panel texts; the
            // keyboard path is then checked with ShowInfo and CloseInfo.
            Assert.Contains("main state: InventoryOpened", run.Do("click CloseInfoButton", "wait 0.3", "state"));
            Assert.Null(run.Visible("ItemName"));
            // After the step left, ShowInfo opens the panel for HandGun in slot 0.
            run.Do("press Inventory.Navigate -1 0", "press Inventory.ShowInfo", "wait 0.3");
            Assert.Equal("HANDGUN", run.Text("ItemName"));
            Assert.Contains("main state: InventoryOpened", run.Do("press InventoryInfo.CloseInfo", "wait 0.3", "state"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void I7_QuickSlotKeyEquipsTheWeaponOfThatTrotterSlotOnly()
        {
            using GameRun run = new GameRun();
            // Local functions read the positions again on each call, because the marker moves
            // between the checks.
            Vector3 Marker() => Object.FindFirstObjectByType<ChosenEquipmentMarker>().transform.position;
            Vector3 QuickSlot(int i) => run.Visible("QuickSlot" + i).transform.position;

            // Pos2 selects quick slot index 1, which holds Ammo9MM rather than a weapon, so the
            // marker moves there but nothing is equipped.
            run.Do("press PlayerControls.QuickInventory_Pos2", "wait 0.2");
            Assert.Null(Manager.getCurrentlyEquippedItem());
            Assert.Equal(QuickSlot(1), Marker());
            // Two steps back wrap from index 1 through 0 to the last quick slot, 4; one step
            // forward wraps to 0, where HandGun gets equipped.
            run.Do("press PlayerControls.MoveToPreviousChosenItem", "press PlayerControls.MoveToPreviousChosenItem", "wait 0.2");
            Assert.Equal(QuickSlot(4), Marker());
            run.Do("press PlayerControls.MoveToNextChosenItem", "wait 0.2");
            Assert.Equal(QuickSlot(0), Marker());
            Assert.Equal("HandGun", Manager.getCurrentlyEquippedItem().ItemID);
            Assert.Equal(0, GameCommon.Instance.GameState.CurrentlyEquippedSlotReference.Index);

            // Unequipped (a hold of Reload), Shoot equips the chosen gun again.
            run.Do("hold PlayerControls.Reload 1", "wait 0.2");
            Assert.Null(Manager.getCurrentlyEquippedItem());
            run.Do("press Shoot", "wait 0.2");
            Assert.Equal("HandGun", Manager.getCurrentlyEquippedItem().ItemID);
            run.AssertNoExceptions();
        }

        [Fact]
        public void Moves_OntoAnOccupiedSlot_AreRefusedAndLoseNothing()
        {
            using GameRun run = Opened();
            // A drag from slot 0 onto occupied slot 1 and a keyboard move of the selected slot 0
            // one step right are both refused, so the starting layout stays as it was.
            run.Do("drag TrotterSlot0 TrotterSlot1", "wait 0.5", "press Inventory.StartToMoveItem", "press InventoryMovingItem.Navigate 1 0", "press InventoryMovingItem.DropItem", "wait 0.5");
            Assert.Equal(new[] { "HandGun", "Ammo9MM", "MedPackBig", "KeyIron", null }, Trotter);

            InventoryOwn trotter = (InventoryOwn)Inventory.FindInventory("TrotterInventory", GameCommon.PLAYER_ID);
            Inventory container = Inventory.FindInventory("HotSpotInventory", GameCommon.PLAYER_ID);
            // A copy of KeyIron fills the container's slot 0, so a move onto that slot meets an
            // occupied target while the original stays in Trotter slot 3.
            container.Content[0] = trotter.Content[3].Copy();
            // The direct call returns false for the occupied slot 0 and leaves MedPackBig in
            // place; the same move to slot 1 succeeds and empties Trotter slot 2.
            Assert.False(trotter.MoveItemToInventory(2, container, 0));
            Assert.Equal("MedPackBig", Trotter[2]);
            Assert.True(trotter.MoveItemToInventory(2, container, 1));
            Assert.Null(Trotter[2]);
            run.AssertNoExceptions();
        }

        [Fact]
        public void Adding_FillsStacksUpToTheirMaximumAndAFullInventoryRefuses()
        {
            using GameRun run = new GameRun();
            // Worked example: slot 1 starts with 24 rounds, so 76 of the 90 fill it to the stack
            // maximum of 100 and the other 14 go to the empty slot 4, 114 rounds in all.
            Assert.True(Manager.addItemToInventory(new ItemPile(ItemId.Ammo9MM, 90)));
            InventoryItem[] trotter = Inventory.FindInventory("TrotterInventory", GameCommon.PLAYER_ID).Content;
            Assert.Equal(100, trotter[1].Quantity);
            Assert.Equal(("Ammo9MM", 14), (trotter[4].ItemID, trotter[4].Quantity));
            Assert.Equal(114, trotter.Where(i => i?.ItemID == "Ammo9MM").Sum(i => i.Quantity));

            // No slot left, and no backpack to take it.
            Assert.False(Manager.addItemToInventory(new ItemPile(ItemId.Apple, 1)));
            // The 87 rounds cannot all fit, since slot 1 is full and slot 4 takes only 86 more;
            // the unchanged total of 114 shows that nothing was partly added.
            Assert.False(Manager.addItemToInventory(new ItemPile(ItemId.Ammo9MM, 87)));
            Assert.DoesNotContain("Apple", Trotter);
            Assert.Equal(114, trotter.Where(i => i?.ItemID == "Ammo9MM").Sum(i => i.Quantity));
            run.AssertNoExceptions();
        }
    }
}
