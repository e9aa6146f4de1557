// The scene's game flow: managers, the main state machine, the screen fader and the stage screens (pause, game
// over, demo, in-game info) and the developer panel.
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.UI;
using ZenbeNia;
using ZenbeNia.StageUI;

namespace Start
{
    internal partial class SceneBuilder
    {
        /// <summary>
        /// Builds the scene's managers and the main state machine; BuildInventory finds
        /// "MainStateHandler" by name, so this must run first and the name must stay.
        /// </summary>
        private void BuildManagers()
        {
            GameObject common = Make.Object("GameCommon");
            common.AddComponent<GameCommon>();
            LayerHandler layers = common.AddComponent<LayerHandler>();
            // GetMask returns an int; the cast hands Set a LayerMask, the type these two entries
            // are kept as.
            layers.Set("hotSpotLayers", (LayerMask)LayerMask.GetMask("HotSpot"));
            layers.Set("hotSpotBlockers", (LayerMask)LayerMask.GetMask("Default", "Obstacles"));
            Make.Object("SceneHandler").AddComponent<SceneHandler>();
            Make.Object("InputManager").AddComponent<InputSystemManagerOwn>();

            // Kept across scene loads: built with the first scene only.
            if (!GameManager.HasInstance)
            {
                Make.Object("GameManager").AddComponent<GameManagerOwn>();
            }
            // Found by type rather than by an instance flag, so a handler kept from an earlier
            // scene is reused and not built twice.
            if (Object.FindFirstObjectByType<GameStateHandler>() == null)
            {
                Make.Object("GameStateHandler").AddComponent<GameStateHandler>();
            }

            // The states are children of this object; BuildInventory adds its inventory states
            // under the same parent.
            GameObject main = Make.Object("MainStateHandler");
            main.AddComponent<MainStateHandler>();
            Make.Object("Playing", main.transform).AddComponent<PlayingState>();
            Make.Object("DemoMenu", main.transform).AddComponent<DemoMenuState>();
            Make.Object("InGameInfoScreen", main.transform).AddComponent<InGameInfoScreenState>();
            Make.Object("PlayerDead", main.transform).AddComponent<PlayerDeadState>();
        }

        /// <summary>
        /// Order sets draw order: later canvas children draw on top, so the fader, built last,
        /// covers every screen.
        /// </summary>
        private void BuildStageScreens()
        {
            // BuildInventory puts the HUD and the inventory screen at this screen's sibling index,
            // so it must stay the first stage screen and keep its name.
            GameObject demo = Screen<DemoMenuHandler>("DemoMenu", StageUIType.DemoMenu, out Transform demoPanel);
            Make.Text("Title", demoPanel, "THANK YOU FOR PLAYING THE DEMO", new Vector2(0, 200), new Vector2(800, 60));
            ToggleOwnItem letsGo = MenuButton("LetsGoButton", demoPanel, StageUIButtonId.BUTTON_FOR_FUN, "LET'S GO", 0);
            MenuButton("DiscordButton", demoPanel, StageUIButtonId.BUTTON_FOR_DISCORD, "DISCORD", 1);
            MenuButton("WebPageButton", demoPanel, StageUIButtonId.BUTTON_FOR_WEB_PAGE, "WEB PAGE", 2);
            demo.GetComponent<DemoMenuHandler>().startButton = letsGo;
            demo.GetComponent<DemoMenuHandler>().readyToPlayFeedback = Make.Feedback("ReadyToPlayFeedback", demo.transform);

            GameObject pause = Screen<PauseMenuHandler>("PauseMenu", StageUIType.PauseMenu, out Transform pausePanel);
            Make.Text("Title", pausePanel, "PAUSED", new Vector2(0, 200), new Vector2(400, 60));
            pause.GetComponent<PauseMenuHandler>().startButton = MenuButton("ResumeButton", pausePanel, StageUIButtonId.Resume, "RESUME", 0);
            MenuButton("RestartButton", pausePanel, StageUIButtonId.Restart, "RESTART", 1);
            MenuButton("VsyncButton", pausePanel, StageUIButtonId.Vsync, "VSYNC", 2);
            MenuButton("DiscordButton", pausePanel, StageUIButtonId.Discord, "DISCORD", 3);
            MenuButton("MainMenuButton", pausePanel, StageUIButtonId.MainMenu, "MAIN MENU", 4);

            GameObject death = Screen<DeathMenuHandler>("GameOverScreen", StageUIType.GameOverScreenId, out Transform deathPanel);
            Make.Text("Title", deathPanel, "GAME OVER", new Vector2(0, 200), new Vector2(400, 60));
            death.GetComponent<DeathMenuHandler>().startButton = MenuButton("RestartButton", deathPanel, StageUIButtonId.Restart, "RESTART", 0);
            MenuButton("QuitButton", deathPanel, StageUIButtonId.Quit, "QUIT", 1);

            GameObject info = Screen<InGameInfoScreenHandler>("InGameInfoScreen", StageUIType.InGameInfoScreenId, out Transform infoPanel);
            InfoPage(infoPanel, InGameInfoScreenId.Explosions, "EXPLOSIONS", "Red barrels explode when shot. Keep your distance.");
            InfoPage(infoPanel, InGameInfoScreenId.DoorsAndLocks, "DOORS AND LOCKS", "Some doors are locked. Find the key to open them.");
            InfoPage(infoPanel, InGameInfoScreenId.Movable, "MOVABLE OBJECTS", "Hold interact to carry an object.");
            // Row 3 puts OK at y = 100 - 3 * 80 = -140, below the info pages, which span y 0 to
            // 300.
            info.GetComponent<InGameInfoScreenHandler>().startButton = MenuButton("OkButton", infoPanel, StageUIButtonId.Ok, "OK", 3);

            BuildDevPanel();

            // Last child of the canvas at this point, so it fades over all the stage screens.
            GameObject fader = Make.Image("ScreenFader", canvas, default, new Vector2(ScreenWidth, ScreenHeight)).gameObject;
            fader.AddComponent<ScreenFader>();
        }

        /// <summary>A stage screen: the handler on the screen object, its content on a panel it shows and hides.</summary>
        private GameObject Screen<T>(string name, StageUIType type, out Transform panel) where T : AbstractPauseMenuHandler
        {
            // Full-screen, with navigation and the handler on the screen object itself.
            GameObject screen = Make.Ui(name, canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            screen.AddComponent<NavigationHandler>();
            screen.AddComponent<ToggleOwnParent>();
            T handler = screen.AddComponent<T>();
            handler.stageUIType = type;
            panel = Make.Image(name + "Panel", screen.transform, default, new Vector2(800, 700)).transform;
            // Only the panel is switched on and off; the screen object and its handler stay
            // active.
            handler.objectsToActivate = new List<GameObject> { panel.gameObject };
            return screen;
        }

        /// <summary>A menu button in a column: a Button with a ToggleOwnItem, a label and a marker shown while selected.</summary>
        private ToggleOwnItem MenuButton(string name, Transform panel, StageUIButtonId id, string label, int row)
        {
            // Rows go down in steps of 80 from y 100: row 0 at 100, row 4 at -220, leaving 20
            // between 60-high buttons.
            GameObject go = Make.Image(name, panel, new Vector2(0, 100 - row * 80), new Vector2(300, 60)).gameObject;
            go.AddComponent<Button>();
            ToggleOwnItem item = go.AddComponent<ToggleOwnItem>();
            item.buttonId = id;
            // At x -170 the marker sits outside the 300-wide button, whose left edge is at -150.
            Image marker = Make.Image("Selected", go.transform, new Vector2(-170, 0), new Vector2(20, 20));
            // Takes no pointer hits, so the area outside the button rect does not respond as the
            // button.
            marker.raycastTarget = false;
            item.activeWhenSelected = marker.gameObject;
            Make.Text("Label", go.transform, label, default, new Vector2(280, 50));
            return item;
        }

        private void InfoPage(Transform panel, InGameInfoScreenId id, string title, string text)
        {
            // The page is named after the enum value, e.g. "ExplosionsPage".
            GameObject page = Make.Ui(id + "Page", panel, new Vector2(0, 150), new Vector2(700, 300));
            page.AddComponent<InGameInfoScreenObject>().id = id;
            Make.Text("Title", page.transform, title, new Vector2(0, 100), new Vector2(600, 60));
            Make.Text("Text", page.transform, text, new Vector2(0, 0), new Vector2(600, 120));
        }

        private void BuildDevPanel()
        {
            GameObject dev = Make.Ui("DevHandler", canvas, default, new Vector2(ScreenWidth, ScreenHeight));
            GameObject panel = Make.Image("DevPanel", dev.transform, new Vector2(-700, 0), new Vector2(400, 900)).gameObject;
            dev.AddComponent<DevHandler>().Set("devPanel", (RectTransform)panel.transform);
            DevEventId[] commands =
            {
                DevEventId.QuickSave, DevEventId.QuickLoad, DevEventId.TimeScale_1, DevEventId.TimeScale_05,
                DevEventId.TimeScale_03, DevEventId.TimeScale_01, DevEventId.DamagePlayer_10, DevEventId.KillPlayer,
                DevEventId.AllEquipment
            };
            for (int i = 0; i < commands.Length; i++)
            {
                // y = 380 - i * 90: i 0 at 380, i 8 at -340; the 900-high panel spans -450 to 450,
                // so nine 70-high buttons fit and a tenth at -430 would overrun it.
                GameObject button = Make.Image(commands[i] + "Button", panel.transform, new Vector2(0, 380 - i * 90), new Vector2(340, 70)).gameObject;
                button.AddComponent<Button>();
                button.AddComponent<SendDevEventButton>().devEventId = commands[i];
                Make.Text("Label", button.transform, commands[i].ToString(), default, new Vector2(320, 60));
            }
            // Hidden at the start; DevHandler holds the panel to show it.
            panel.SetActive(false);
        }
    }
}
