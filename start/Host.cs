// The host's part of the engine: it starts the engine stand-in afresh, builds the first scene through the scene
// builder, runs the frame loop on simulated time and turns typed commands into device input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

namespace Start
{
    /// <summary>
    /// Host builds a fresh game process in its constructor: it clears static engine, library and
    /// game state, then registers assets, adds a gamepad and hooks scene loading and quitting into
    /// EngineLoop. Start loads a scene and runs one frame, and after that Run or Execute turn text
    /// commands into device, pointer or action input, each followed by simulated frames. Screen,
    /// State and Look write the UI tree, game state or one object to the same output as the command
    /// echo and errors. QuitRequested is shared by the quit command and the engine's quit callback,
    /// and once set it halts both Frames and Run.
    /// </summary>
    public class Host
    {
        public const string FirstScene = "Clean";

        /// <summary>
        /// Receives the command echo, error lines starting with "?", the reports, and through
        /// Debug.Output the engine's log lines.
        /// </summary>
        private readonly TextWriter output;

        public bool QuitRequested { get; private set; }

        /// <param name="dataPath">The folder Application.persistentDataPath points at.</param>
        public Host(string dataPath, TextWriter output)
        {
            this.output = output;
            // Must come first: FreshProcess clears Resources and resets InputDriver, so the assets
            // and gamepad added below would be wiped if it ran later.
            FreshProcess();
            InputDriver.AddGamepad();
            Debug.Output = output;
            Application.persistentDataPath = dataPath;
            Assets.Register();
            // Each scene load by name gets a new SceneBuilder.
            EngineLoop.SceneBuilder = name => new SceneBuilder().Build(name);
            // The engine's quit only raises the flag; Frames and Run check it and stop.
            EngineLoop.QuitRequested = () => QuitRequested = true;
        }

        /// <summary>Builds the first scene and runs one frame, as the engine does when the game starts.</summary>
        public void Start(string scene = FirstScene)
        {
            EngineLoop.LoadSceneNow(scene);
            // One frame lets the new scene's start-up run before the first command arrives.
            Frames(1);
        }

        /// <summary>
        /// Everything a new process would start without: the engine's objects, timers and input, the libraries'
        /// listeners, and the game's own static caches.
        /// </summary>
        private static void FreshProcess()
        {
            EngineLoop.Reset();
            SceneManager.Reset();
            MMEventManager.Reset();
            ZenbeNia.Events.Clear();
            Resources.Clear();
            InputDriver.Reset();
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
            // Fields are set by reflection because they may be non-public; GameSettings is left
            // with no instance and ContainerInitialData gets a new empty one.
            ResetStatic(typeof(GameSettings), "staticInstance", null);
            ResetStatic(typeof(ContainerInitialData), "instance", new ContainerInitialData());
            // Each type must hold a non-public static IDictionary named iTweenUtilObjects, or the
            // lookup, cast or Clear call throws.
            foreach (Type t in new[] { typeof(iTweenUtil), typeof(ZenbeNia.Utils.iTweenUtil) })
            {
                ((System.Collections.IDictionary)t.GetField("iTweenUtilObjects", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            }
        }

        private static void ResetStatic(Type type, string field, object value)
        {
            // Searches public and non-public static fields; a wrong name makes GetField return
            // null and SetValue then throws.
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }

        public void Frames(int count)
        {
            // Stops early on quit: Frames(5) with quit raised during the third frame runs three
            // frames.
            for (int i = 0; i < count && !QuitRequested; i++) EngineLoop.Frame();
        }

        /// <summary>
        /// Seconds are rounded to whole frames with at least one; with a FrameTime of 0.02,
        /// Wait(0.5) runs 25 frames and Wait(0.001) still runs 1.
        /// </summary>
        public void Wait(float seconds) => Frames(Math.Max(1, (int)Math.Round(seconds / EngineLoop.FrameTime)));

        /// <summary>Reads commands, one a line, until quit or the end of the input.</summary>
        public void Run(TextReader input)
        {
            string line;
            // Ends at the end of the input or when a command raises quit, so lines after "quit"
            // are never read.
            while (!QuitRequested && (line = input.ReadLine()) != null)
            {
                Execute(line);
            }
        }

        public void Execute(string line)
        {
            // A null separator splits on any whitespace, and empty entries are dropped, so runs of
            // spaces give no empty arguments.
            string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines starting with "#" are skipped without being echoed.
            if (w.Length == 0 || w[0].StartsWith("#")) return;
            output.WriteLine("> " + line.Trim());
            try
            {
                // Only the verb is lowercased; arguments keep their case because control names and
                // UI object names are matched exactly.
                Command(w[0].ToLowerInvariant(), w.Skip(1).ToArray());
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                // A missing argument (IndexOutOfRangeException), a bad number (FormatException) or
                // a bad enum name (ArgumentException) prints "? message" and the run goes on; any
                // other exception propagates to the caller.
                output.WriteLine("? " + e.Message);
            }
        }

        private void Command(string verb, string[] a)
        {
            switch (verb)
            {
                case "press":
                    // The control reads down for one frame and up on the next, so a press takes
                    // two frames.
                    Press(a[0], Value(a, 1));
                    Frames(1);
                    Release(a[0]);
                    Frames(1);
                    break;
                case "hold":
                    // "hold Control seconds [value]": a[1] is the duration, so the optional value
                    // starts at a[2].
                    Press(a[0], Value(a, 2));
                    Wait(Number(a[1]));
                    Release(a[0]);
                    Frames(1);
                    break;
                case "down":
                    Press(a[0], Value(a, 1));
                    Frames(1);
                    break;
                case "up":
                    Release(a[0]);
                    Frames(1);
                    break;
                case "move":
                    // "move x y seconds": movement is held for the duration, then zeroed, with one
                    // frame for the stop to register.
                    InputSystemManagerOwn.instance.SetMovement(new Vector2(Number(a[0]), Number(a[1])));
                    Wait(Number(a[2]));
                    InputSystemManagerOwn.instance.SetMovement(Vector2.zero);
                    Frames(1);
                    break;
                case "stick":
                    // The secondary stick keeps this value until the next "stick" command.
                    InputSystemManagerOwn.instance.SetSecondaryMovement(new Vector2(Number(a[0]), Number(a[1])));
                    Frames(1);
                    break;
                case "mouse":
                    PointerDriver.MoveTo(new Vector2(Number(a[0]), Number(a[1])));
                    Frames(1);
                    break;
                case "click":
                case "rclick":
                    // The remaining words are joined so UI names containing spaces can be clicked.
                    Click(string.Join(" ", a), verb == "click" ? PointerEventData.InputButton.Left : PointerEventData.InputButton.Right);
                    break;
                case "drag":
                    Drag(a[0], a[1]);
                    break;
                case "key":
                    // Without a second argument the key is tapped.
                    Key(a[0], a.Length > 1 ? a[1].ToLowerInvariant() : "tap");
                    break;
                case "pad":
                    Tap(down => InputDriver.SetGamepadButton(a[0], down), a.Length > 1 ? a[1].ToLowerInvariant() : "tap");
                    break;
                case "mousebutton":
                    // Button names are matched ignoring case; an unknown name throws
                    // ArgumentException, which Execute reports.
                    PointerEventData.InputButton mouseButton = (PointerEventData.InputButton)Enum.Parse(typeof(PointerEventData.InputButton), a[0], true);
                    Tap(down => InputDriver.SetMouseButton(mouseButton, down), a.Length > 1 ? a[1].ToLowerInvariant() : "tap");
                    break;
                case "wait":
                    Wait(Number(a[0]));
                    break;
                case "frames":
                    Frames(int.Parse(a[0], CultureInfo.InvariantCulture));
                    break;
                case "screen":
                    Screen();
                    break;
                case "state":
                    State();
                    break;
                case "look":
                    Look(string.Join(" ", a));
                    break;
                case "quit":
                    // Only raises the flag; Run stops before reading the next line.
                    QuitRequested = true;
                    break;
                default:
                    output.WriteLine("? unknown command '" + verb + "'");
                    break;
            }
        }

        /// <summary>
        /// Invariant culture makes "0.5" parse the same under any system locale.
        /// </summary>
        private static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        /// <summary>
        /// Up to two decimals with trailing zeros dropped: 2f gives "2" and 3.14159f gives "3.14".
        /// </summary>
        private static string F(float value) => value.ToString("0.##", CultureInfo.InvariantCulture);

        /// <summary>An optional action value: one number, or two numbers for a Vector2.</summary>
        private static object Value(string[] a, int from)
        {
            // From index 1, ["Move","1","0"] gives Vector2(1, 0), ["Jump","1"] gives 1f and
            // ["Jump"] gives null; arguments past the second number are ignored.
            if (a.Length >= from + 2) return new Vector2(Number(a[from]), Number(a[from + 1]));
            if (a.Length == from + 1) return Number(a[from]);
            return null;
        }

        /// <summary>"Map.Action" drives an Input System action; a plain name drives an engine input button.</summary>
        private void Press(string control, object value)
        {
            int dot = control.IndexOf('.');
            // The dot must follow at least one character: "Player.Fire" splits into map "Player"
            // and action "Fire", while ".Fire" is taken as a button name.
            if (dot > 0)
            {
                // InputDriver.Press returns false when the map or action is not found.
                if (!InputDriver.Press(control.Substring(0, dot), control.Substring(dot + 1), value)) output.WriteLine("? no action " + control);
            }
            else if (InputManager.Instance.FindButton(control) != null) InputManager.Instance.PressButton(control);
            else output.WriteLine("? no button " + control);
        }

        private void Release(string control)
        {
            int dot = control.IndexOf('.');
            // Unlike Press, an unknown control is ignored here without a message.
            if (dot > 0) InputDriver.Release(control.Substring(0, dot), control.Substring(dot + 1));
            else if (InputManager.Instance.FindButton(control) != null) InputManager.Instance.ReleaseButton(control);
        }

        private void Key(string key, string how) => Tap(down => InputDriver.SetKey(key, down), how);

        /// <summary>Presses a key or button for one frame ("tap"), or only presses ("down") or releases ("up") it.</summary>
        private void Tap(Action<bool> set, string how)
        {
            // "tap" sets down, runs a frame, sets up and runs a frame; "down" and any unrecognized
            // word set down and run one frame; "up" sets up and runs one frame.
            if (how != "up") set(true);
            if (how == "tap")
            {
                Frames(1);
                set(false);
            }
            else if (how == "up") set(false);
            Frames(1);
        }

        /// <summary>The visible UI object with that name (the topmost when several share it), or null.</summary>
        public static GameObject FindUi(string name)
        {
            // When names repeat, the last match in AllGameObjects is taken; only active UI
            // (RectTransform) objects that pass Visible count.
            return EngineLoop.AllGameObjects.LastOrDefault(g => g.name == name && g.activeInHierarchy && g.transform is RectTransform && Visible(g.transform));
        }

        /// <summary>False under a CanvasGroup faded out to nothing.</summary>
        private static bool Visible(Transform t)
        {
            // Walks from the object up to the root, so a CanvasGroup at zero alpha on any ancestor
            // hides the object.
            for (; t != null; t = t.parent)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                if (group != null && group.alpha <= 0f) return false;
            }
            return true;
        }

        private void Click(string name, PointerEventData.InputButton button)
        {
            GameObject target = FindUi(name);
            if (target == null)
            {
                output.WriteLine("? nothing visible named " + name);
                return;
            }
            // The pointer comes over the object a frame before it presses, as a hand-moved pointer does.
            PointerDriver.MoveTo(PointerDriver.ScreenCentre(target));
            Frames(1);
            // The pointer is already over the target, so the click lands on it.
            PointerDriver.Click(target, button);
            Frames(1);
        }

        /// <summary>Presses on one object, moves the pointer over several frames to the other, and releases there.</summary>
        private void Drag(string from, string to)
        {
            GameObject source = FindUi(from), target = FindUi(to);
            if (source == null || target == null)
            {
                output.WriteLine("? nothing visible named " + (source == null ? from : to));
                return;
            }
            // Both ends are the screen centres of the objects, taken before the pointer moves.
            Vector2 start = PointerDriver.ScreenCentre(source), end = PointerDriver.ScreenCentre(target);
            PointerDriver.MoveTo(start);
            PointerDriver.Down(PointerEventData.InputButton.Left);
            Frames(1);
            // Ten steps of i/10 reach the end exactly at i = 10; a drag takes twelve frames in
            // all.
            for (int i = 1; i <= 10; i++)
            {
                PointerDriver.MoveTo(Vector2.Lerp(start, end, i / 10f));
                Frames(1);
            }
            PointerDriver.Up(PointerEventData.InputButton.Left);
            Frames(1);
        }

        /// <summary>Each active text and image under the canvases, in hierarchy order.</summary>
        public void Screen()
        {
            foreach (Canvas canvas in UnityEngine.Object.FindObjectsByType<Canvas>(FindObjectsSortMode.None))
            {
                // Only root canvases start a walk; a nested canvas is reached by recursion from
                // its root, so skipping it here stops its UI printing twice.
                if (canvas.transform.parent != null && canvas.transform.parent.GetComponentInParent<Canvas>() != null) continue;
                PrintUi(canvas.transform, 0);
            }
        }

        private void PrintUi(Transform t, int depth)
        {
            // The same rules as Visible: an inactive or faded subtree is skipped with all of its
            // children.
            if (!t.gameObject.activeInHierarchy) return;
            CanvasGroup group = t.GetComponent<CanvasGroup>();
            if (group != null && group.alpha <= 0f) return;
            foreach (Component c in t.GetComponents<Component>())
            {
                // Every component is checked, so an object with both a text and an image prints
                // two lines.
                if (c is TMPro.TMP_Text tmp && tmp.enabled && !string.IsNullOrEmpty(tmp.text)) output.WriteLine(new string(' ', depth * 2) + t.name + ": \"" + tmp.text + "\"");
                else if (c is UnityEngine.UI.Text text && text.enabled && !string.IsNullOrEmpty(text.text)) output.WriteLine(new string(' ', depth * 2) + t.name + ": \"" + text.text + "\"");
                else if (c is UnityEngine.UI.Image image && image.enabled && image.color.a > 0f)
                {
                    // An image shows its sprite's name, or "image" when it has no sprite; fully
                    // transparent images are left out.
                    output.WriteLine(new string(' ', depth * 2) + t.name + ": [" + (image.sprite != null ? image.sprite.name : "image") + "]");
                }
            }
            // Each level is indented two more spaces.
            foreach (Transform child in t) PrintUi(child, depth + 1);
        }

        /// <summary>A world object: where it stands, whether it is active, the screen point of the ground under it
        /// (where the mouse aim lands) and its active children.</summary>
        public void Look(string name)
        {
            // Inactive objects are searched too; with duplicate names, which one is found depends
            // on the unsorted search.
            Transform t = UnityEngine.Object.FindObjectsByType<Transform>(FindObjectsInactive.Include, FindObjectsSortMode.None).FirstOrDefault(x => x.name == name);
            if (t == null)
            {
                output.WriteLine("? no object " + name);
                return;
            }
            // The y coordinate is zeroed, so this is the screen point of the ground below the
            // object rather than of the object itself.
            Vector3 ground = GroundOnScreen(t.position);
            // Only direct children whose own active flag is set are listed.
            output.WriteLine(name + ": " + t.position + (t.gameObject.activeInHierarchy ? " active" : " inactive") + ", ground on screen " + F(ground.x) + " " + F(ground.y)
                + "; active children: " + string.Join(" ", t.Cast<Transform>().Where(c => c.gameObject.activeSelf).Select(c => c.name)));
        }

        /// <summary>The screen point of the ground under a world position: where the mouse aim lands on it.</summary>
        public static Vector3 GroundOnScreen(Vector3 position) => Camera.main.WorldToScreenPoint(Vector3.Scale(position, new Vector3(1f, 0f, 1f)));

        /// <summary>The main state, camera mode, player position, the quick slots and the inventories.</summary>
        public void State()
        {
            MainStateHandler main = MainStateHandler.instance;
            output.WriteLine("scene: " + SceneManager.GetActiveScene().name);
            // CurrentState is read only when a state object exists; otherwise "none" is printed.
            output.WriteLine("main state: " + (main != null && main.getCurrentStateObject() != null ? main.CurrentState.ToString() : "none"));
            CameraManager cameras = UnityEngine.Object.FindFirstObjectByType<CameraManager>();
            output.WriteLine("camera mode: " + (cameras != null ? cameras.CameraModeId.ToString() : "none"));
            Unity.Cinemachine.CinemachineCamera live = Unity.Cinemachine.CinemachineCamera.Live;
            Unity.Cinemachine.CinemachineOrbitalFollow orbit = live != null ? live.GetComponent<Unity.Cinemachine.CinemachineOrbitalFollow>() : null;
            // Orbit height, radius and turn are added only when the live camera has a
            // CinemachineOrbitalFollow.
            output.WriteLine("camera: " + (live != null ? live.name : "none") + (orbit != null ? " orbit " + F(orbit.Orbits.Center.Height) + "/" + F(orbit.Orbits.Center.Radius) + " turned " + F(orbit.HorizontalAxis.Value) : "")
                + "; cursor " + (Cursor.visible ? (Cursor.current != null ? Cursor.current.name : "shown") : "hidden") + " " + Cursor.lockState + "; input " + GameSettings.instance.InputType);
            if (MMSoundManager.HasInstance)
            {
                output.WriteLine("sounds: " + string.Join(" ", MMSoundManager.Instance.Sounds.Select(s => s.Clip.name + " " + s.Track + " " + F(s.Volume))));
            }
            LevelManager level = UnityEngine.Object.FindFirstObjectByType<LevelManager>();
            // Only the first registered player is reported.
            if (level != null && level.Players.Count > 0)
            {
                Character player = level.Players[0];
                Health health = player.GetComponent<Health>();
                output.WriteLine("player: " + player.transform.position + (health != null ? " health " + health.CurrentHealth + "/" + health.MaximumHealth : "") + " " + player.ConditionState.CurrentState);
            }
            // Enemies are Health components on the "Enemies" layer.
            foreach (Health enemy in UnityEngine.Object.FindObjectsByType<Health>(FindObjectsSortMode.None).Where(h => h.gameObject.layer == LayerMask.NameToLayer("Enemies")))
            {
                output.WriteLine("enemy " + enemy.name + ": " + enemy.transform.position + " health " + enemy.CurrentHealth + "/" + enemy.MaximumHealth);
            }
            output.WriteLine("time scale: " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
            GameCommon common = GameCommon.Instance;
            if (common != null)
            {
                // Maps come from both the player and the pause action assets, and only enabled
                // ones are listed.
                IEnumerable<InputActionMap> maps = common.PlayerInputActions.asset.actionMaps.Concat(common.PauseInputActions.asset.actionMaps);
                output.WriteLine("input maps on: " + string.Join(" ", maps.Where(m => m.enabled).Select(m => m.name)));
            }
            QuickInventoryDisplay quick = UnityEngine.Object.FindFirstObjectByType<QuickInventoryDisplay>();
            if (quick != null && common != null)
            {
                Vector3 marker = quick.GetComponentInChildren<ChosenEquipmentMarker>(true).transform.position;
                // The chosen slot is the one whose position exactly equals the marker's; when none
                // matches, "none" is printed.
                InventorySlot over = quick.SlotContainer.FirstOrDefault(slot => slot.transform.position == marker);
                InventoryItem equipped = common.InventoryManager.getCurrentlyEquippedItem();
                output.WriteLine("quick slots: marker over " + (over != null ? over.name : "none") + "; equipped " + (equipped != null ? equipped.ItemID : "none"));
            }
            foreach (Inventory inventory in UnityEngine.Object.FindObjectsByType<Inventory>(FindObjectsSortMode.None))
            {
                // Empty slots are dropped but the indices of the others are kept, so a line can
                // read "2:Ammo9MMx40 5:Applex3".
                IEnumerable<string> items = inventory.Content.Select((item, i) => item == null ? null : i + ":" + item.ItemID + "x" + item.Quantity).Where(s => s != null);
                output.WriteLine("inventory " + inventory.name + ": " + string.Join(" ", items));
            }
        }
    }
}
