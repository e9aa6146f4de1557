/*
 * Drives the game end to end through GameRun, which starts a host with a fresh data folder, waits
 * a second and, unless told otherwise, clicks LetsGoButton. Each test then types console commands
 * with Do and checks what they printed, which UI objects are visible, Time.timeScale and the
 * game's singletons. Do returns only the text printed by its own commands, while Output holds
 * everything since the run began. Save files are written on another thread, so WaitForFile polls
 * the disk before anything is read back. The tests share one static engine world and rely on
 * running one at a time.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using MoreMountains.InventoryEngine;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>Game flow and menus.</summary>
    public class GameFlowTests
    {
        /// <summary>
        /// Starts with closeDemoMenu false, so the demo menu from the first scene is still open and
        /// the test can check that it does not come back after a restart.
        /// </summary>
        [Fact]
        public void G1_LevelStartsFadesInAndShowsTheDemoMenuOnlyOnce()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);

            // Output rather than a Do result, because this fade was printed during the run's
            // opening one-second wait.
            Assert.Contains("ScreenFader: LAST changed state to: FadeIn", run.Output);
            Assert.False(Object.FindFirstObjectByType<ScreenFader>().GetComponent<Image>().enabled);
            Assert.NotNull(run.Visible("DemoMenuPanel"));
            string paused = run.Do("state");
            Assert.Contains("main state: Playing", paused);
            Assert.Contains("input maps on: DuringPause", paused);

            run.Do("press DuringPause.ClosePauseMenu", "wait 0.5");
            Assert.Null(run.Visible("DemoMenuPanel"));
            Assert.Contains("input maps on: PlayerControls", run.Do("state"));

            // Restarting from the pause menu must fade in again but leave the demo menu closed;
            // that is the "only once" in the test's name.
            run.Do("press Pause", "click RestartButton", "wait 2");
            Assert.Contains("fadeInBlackScreenDone", run.Output);
            Assert.Null(run.Visible("DemoMenuPanel"));
            string restarted = run.Do("state");
            Assert.Contains("main state: Playing", restarted);
            Assert.Contains("input maps on: PlayerControls", restarted);
            run.AssertNoExceptions();
        }

        [Fact]
        public void G2_PauseMenuNavigatesTogglesVsyncAndResumes()
        {
            using GameRun run = new GameRun();

            run.Do("press Pause");
            // Pausing is expected to stop time completely, so the check is for exactly 0.
            Assert.Equal(0f, Time.timeScale);
            Assert.Contains("input maps on: DuringPause", run.Do("state"));
            // Two downward Navigate presses then PressButton are expected to land on and activate
            // VsyncButton, turning vsync off.
            run.Do("press DuringPause.Navigate 0 -1", "press DuringPause.Navigate 0 -1", "press DuringPause.PressButton");
            // Removing carriage returns makes the multi-line expected text match whatever line
            // endings the screen dump uses.
            Assert.Contains("VsyncButton: [image]\n        Selected: [image]\n        Label: \"VSYNC IS OFF\"", run.Do("screen").Replace("\r", ""));
            Assert.Equal(0, QualitySettings.vSyncCount);

            run.Do("click ResumeButton", "wait 0.2");
            Assert.Equal(1f, Time.timeScale);
            Assert.Null(run.Visible("ResumeButton"));
            // After resuming, the Developer map is expected to be back on alongside
            // PlayerControls.
            Assert.Contains("input maps on: PlayerControls Developer", run.Do("state"));

            run.Do("press Pause", "click MainMenuButton");
            Assert.True(run.Host.QuitRequested);
            run.AssertNoExceptions();
        }

        [Fact]
        public void G3_KilledPlayerGetsTheGameOverScreenWhoseRestartReachesANewScene()
        {
            using GameRun run = new GameRun();

            // The dev panel is opened to reach KillPlayerButton, and ClosePauseMenu closes it
            // afterwards, so the game over screen is what remains.
            run.Do("press Developer.ToggleDevPanel", "click KillPlayerButton", "wait 0.5", "press DuringPause.ClosePauseMenu");
            Assert.Contains("main state: PlayerDead", run.Do("state"));
            Assert.NotNull(run.Visible("GameOverScreenPanel"));

            run.Do("click RestartButton", "wait 2");
            string state = run.Do("state");
            Assert.Contains("main state: Playing", state);
            // A restart must give back full health, 100 of 100, which shows that the player's
            // state was rebuilt.
            Assert.Contains("health 100/100 Normal", state);
            Assert.Null(run.Visible("GameOverScreenPanel"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void G4_SceneExitFadesAndLoadsTheNamedSceneKeepingTheGameStateHandler()
        {
            using GameRun run = new GameRun();
            // The handler is taken before the scene change, so Assert.Same proves that the same
            // object survives the load rather than a new one.
            GameStateHandler handler = GameStateHandler.Instance;

            // Equips the first quick-inventory item, then the move is expected to reach the exit;
            // the HandGun check below shows the equipped item survives the load.
            run.Do("press PlayerControls.QuickInventory_Pos1", "move 0 1 7", "wait 2");

            Assert.Contains("scene: Outside", run.Do("state"));
            Assert.Same(handler, GameStateHandler.Instance);
            Assert.Equal("HandGun", GameCommon.Instance.InventoryManager.getCurrentlyEquippedItem().ItemID);
            Assert.Contains("fadeInBlackScreenDone", run.Output);
            run.AssertNoExceptions();
        }

        [Fact]
        public void G5_InfoTriggerShowsItsScreenPausedUntilOk()
        {
            using GameRun run = new GameRun();

            // The move is expected to enter the trigger for the explosions info screen and not the
            // one for the movable page.
            run.Do("move -1 0 4");
            Assert.NotNull(run.Visible("ExplosionsPage"));
            Assert.Null(run.Visible("MovablePage"));
            Assert.Equal(0f, Time.timeScale);

            run.Do("click OkButton", "wait 0.2");
            Assert.Null(run.Visible("ExplosionsPage"));
            Assert.Equal(1f, Time.timeScale);
            run.AssertNoExceptions();
        }

        [Fact]
        public void G6_DevPanelQuickSavesAndLoadsAlsoAfterARestart()
        {
            using GameRun run = new GameRun();
            string file = Path.Combine(run.DataPath, "QuickSave");

            // Restarting first makes the quick save and load run in a scene that has been
            // reloaded.
            run.Do("press Pause", "click RestartButton", "wait 2");
            // A marker key written straight into the state; WaitForFile then waits until the save
            // file contains it.
            GameStateHandler.Instance.GameState.CoverObjectsRemoved["saved"] = true;
            run.Do("press Developer.ToggleDevPanel", "click QuickSaveButton");
            WaitForFile(file, "saved");
            // Added only after the save, so a load that really restores the file leaves "saved" as
            // the only key.
            GameStateHandler.Instance.GameState.CoverObjectsRemoved["after"] = true;
            run.Do("press Developer.ToggleDevPanel", "click QuickLoadButton");
            Assert.Equal(new[] { "saved" }, GameStateHandler.Instance.GameState.CoverObjectsRemoved.Keys);

            // The dev panel is opened again before each button, as after each earlier click.
            run.Do("press Developer.ToggleDevPanel", "click TimeScale_05Button", "press Developer.ToggleDevPanel", "click DamagePlayer_10Button");
            Assert.Equal(0.5f, Time.timeScale);
            // Starting health 100 minus the 10 from DamagePlayer_10Button gives 90/100.
            Assert.Contains("HealthText: \"90/100\"", run.Do("screen"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void SavedGameStateLoadsBackWithItsHotSpotStates()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);
            // Fills nested members, a null inventory slot and a slot reference, so the round trip
            // covers each kind of value.
            GameState state = new GameState { CurrentBackpackType = ItemId.Backpack2x5 };
            state.HotSpotStates["crate"] = new HotSpotState
            {
                HotSpotStateId = HotSpotStateId.Opened,
                Position = new Vector3(1f, 2f, 3f),
                ItemPile = new ItemPile(ItemId.Apple, 3),
                SavedInventory = new SavedInventory { Content = new[] { new ItemPile(ItemId.KeyIron, 1), null } },
                ItemPileInContainers = new List<ItemPileInContainer> { new ItemPileInContainer(new ItemPile(ItemId.Books, 2), PositionObjectId.None) }
            };
            state.CurrentlyEquippedSlotReference = new ItemSlotReference(InventoryId.None, 4);

            // Saved zipped by default; the next save starts only once this one is written.
            SaveLoad.SaveObject(state, "Zipped");
            SaveLoad.SaveObject(state, "Round", false);
            // Round is written after Zipped, so once Round holds "crate", Zipped is finished as
            // well.
            WaitForFile(Path.Combine(run.DataPath, "Round"), "crate");
            GameState loaded = SaveLoad.LoadObject<GameState>("Round", false);
            Assert.Equal(ItemId.Backpack2x5, SaveLoad.LoadObject<GameState>("Zipped").CurrentBackpackType);

            HotSpotState crate = loaded.HotSpotStates["crate"];
            Assert.Equal(ItemId.Backpack2x5, loaded.CurrentBackpackType);
            Assert.Equal((HotSpotStateId.Opened, new Vector3(1f, 2f, 3f), ItemId.Apple, 3), (crate.HotSpotStateId, crate.Position, crate.ItemPile.itemId, crate.ItemPile.amount));
            Assert.Equal(ItemId.KeyIron, crate.SavedInventory.Content[0].itemId);
            // An empty inventory slot must load back as null, not as an empty pile.
            Assert.Null(crate.SavedInventory.Content[1]);
            Assert.Equal(2, crate.ItemPileInContainers[0].itemPile.amount);
            Assert.Equal(4, loaded.CurrentlyEquippedSlotReference.Index);
        }

        [Fact]
        public void MainStateKeepsOnlyTheLastRequestOfAFrameAndIgnoresUnknownStates()
        {
            using GameRun run = new GameRun();

            // Three requests in one frame: LookAtHotSpot is expected to be ignored, so Playing is
            // the last accepted request; PlayerDead is never entered and Playing is never left.
            ZenbeNia.Events.instance.Call(new ChangeMainStateEvent(MainStateId.PlayerDead));
            ZenbeNia.Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
            ZenbeNia.Events.instance.Call(new ChangeMainStateEvent(MainStateId.LookAtHotSpot));
            // Two frames give the handler time to apply the one request it kept.
            run.Do("frames 2");

            Assert.Equal(MainStateId.Playing, MainStateHandler.instance.CurrentState);
            Assert.DoesNotContain("EnterState: PlayerDead", run.Output);
            Assert.DoesNotContain("ExitState: Playing", run.Output);
        }

        [Fact]
        public void FaderRunsQueuedFadesInTurnAndSkipsAnEndedFadesCallback()
        {
            using GameRun run = new GameRun();
            List<string> done = new List<string>();

            // The FadeIn of 0.5 s waits behind FadeOn; after 0.2 s only "on" has finished, and
            // after 0.7 s "in" has finished too.
            ZenbeNia.Events.instance.Call(new FadeEvent(FadeState.FadeOn) { OnFadeDone = () => done.Add("on") });
            ZenbeNia.Events.instance.Call(new FadeEvent(FadeState.FadeIn, 0.5f) { OnFadeDone = () => done.Add("in") });
            run.Do("wait 0.2");
            Assert.Equal(new[] { "on" }, done);
            run.Do("wait 0.5");
            Assert.Equal(new[] { "on", "in" }, done);

            ZenbeNia.Events.instance.Call(new FadeEvent(FadeState.FadeOut, 0.5f) { OnFadeDone = () => done.Add("out") });
            run.Do("wait 0.1");
            // Ends the 0.5 s fade out 0.1 s in; its callback must not run even a second later, and
            // the fader image stays enabled.
            ZenbeNia.Events.instance.Call(new EndCurrentFadeEvent(false));
            run.Do("wait 1");
            Assert.Equal(new[] { "on", "in" }, done);
            Assert.True(Object.FindFirstObjectByType<ScreenFader>().GetComponent<Image>().enabled);
            run.AssertNoExceptions();
        }

        /// <summary>The save runs on a thread of its own: waits (real time) until the file holds the text.</summary>
        private static void WaitForFile(string file, string text)
        {
            // At most 200 tries of 10 ms each, about two seconds of real time, reading the whole
            // file on each try.
            for (int i = 0; i < 200 && !(File.Exists(file) && File.ReadAllText(file).Contains(text)); i++)
            {
                Thread.Sleep(10);
            }
            // Runs even when the loop runs out, so a file without the text fails with its content
            // shown, and a missing file makes ReadAllText throw.
            Assert.Contains(text, File.ReadAllText(file));
        }
    }
}
