// Stand-in for the Input System's device input: the host-facing InputDriver that turns the start program's typed
// input into action values, key and button states, applied at the start of each frame (EngineLoop.EarlyUpdateHook).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine.EventSystems;

namespace UnityEngine.InputSystem
{
    /// <summary>
    /// Host-facing (for the start program): the device side of the input. Press/Release/SetKey/SetMouseButton/
    /// SetGamepadButton are queued and applied at the start of the next frame, in call order; then the timed
    /// interactions (Hold, Tap) advance. Actions are addressed by map and action name (case-insensitive) and every
    /// matching action of every asset gets the value. The pointer position is shared with Mouse.current.position,
    /// Input.mousePosition and PointerDriver.
    /// </summary>
    public static class InputDriver
    {
        internal static readonly Mouse mouse = new Mouse();
        internal static readonly Keyboard keyboard = new Keyboard();
        internal static readonly List<InputDevice> devices = new List<InputDevice> { mouse, keyboard };

        private static readonly List<InputAction> actions = new List<InputAction>();
        private static readonly List<Action> pending = new List<Action>();
        private static readonly Dictionary<KeyCode, KeyState> keys = new Dictionary<KeyCode, KeyState>();
        private static Gamepad gamepad;

        private sealed class KeyState
        {
            public bool down;
            public int downFrame = -1;
            public int upFrame = -1;
        }

#pragma warning disable CA2255 // registers the frame hook when the stand-ins load
        [ModuleInitializer]
        internal static void HookFrame()
        {
            EngineLoop.EarlyUpdateHook += FrameStart;
            EngineLoop.SceneUnloadHook += UnloadSceneActions;
        }
#pragma warning restore CA2255

        /// <summary>Every action created since the last Reset (the host may list them).</summary>
        public static IReadOnlyList<InputAction> Actions => actions;

        /// <summary>
        /// Presses the action (value null = a button press, read as 1f; or a float, bool or Vector2 value). Returns
        /// false when no action of that map and name exists yet (the press is still queued).
        /// </summary>
        public static bool Press(string map, string action, object value = null)
        {
            object v = Normalize(value ?? 1f);
            pending.Add(() => Apply(map, action, v));
            return Find(map, action).Any();
        }

        /// <summary>Releases the action (its value returns to zero).</summary>
        public static bool Release(string map, string action)
        {
            pending.Add(() => Apply(map, action, null));
            return Find(map, action).Any();
        }

        /// <summary>
        /// Sets a key by KeyCode name (case-insensitive: "E", "Escape", "LeftShift" ...) for the legacy Input; "leftShift"
        /// also drives Keyboard.current.leftShiftKey. Unknown names throw ArgumentException.
        /// </summary>
        public static void SetKey(string keyName, bool down)
        {
            if (!Enum.TryParse(keyName, true, out KeyCode code) || code == KeyCode.None || int.TryParse(keyName, out _))
            {
                throw new ArgumentException("Unknown key '" + keyName + "'");
            }
            pending.Add(() =>
            {
                if (!keys.TryGetValue(code, out KeyState state)) keys[code] = state = new KeyState();
                if (down && !state.down) state.downFrame = Time.frameCount;
                if (!down && state.down) state.upFrame = Time.frameCount;
                state.down = down;
                if (code == KeyCode.LeftShift) keyboard.leftShiftKey.Set(down);
            });
        }

        /// <summary>Sets a mouse button's device state (Mouse.current.leftButton ...); sends no UI events (PointerDriver does).</summary>
        public static void SetMouseButton(PointerEventData.InputButton button, bool down)
        {
            pending.Add(() => MouseButton(button)?.Set(down));
        }

        /// <summary>Connects a gamepad (listed in InputSystem.devices from now on) and returns it.</summary>
        public static Gamepad AddGamepad()
        {
            if (gamepad == null)
            {
                gamepad = new Gamepad();
                devices.Add(gamepad);
                InputSystem.DeviceChanged(gamepad, InputDeviceChange.Added);
            }
            return gamepad;
        }

        /// <summary>Sets a face button of the added gamepad: "south", "east", "north" or "west".</summary>
        public static void SetGamepadButton(string button, bool down)
        {
            Gamepad pad = AddGamepad();
            Controls.ButtonControl control;
            switch (button.ToLowerInvariant())
            {
                case "south": control = pad.buttonSouth; break;
                case "east": control = pad.buttonEast; break;
                case "north": control = pad.buttonNorth; break;
                case "west": control = pad.buttonWest; break;
                default: throw new ArgumentException("Unknown gamepad button '" + button + "'");
            }
            pending.Add(() => control.Set(down));
        }

        /// <summary>
        /// Forgets queued input, every action, key and button state, the gamepad and the device change listeners; the
        /// pointer goes to (0, 0).
        /// </summary>
        public static void Reset()
        {
            pending.Clear();
            actions.Clear();
            keys.Clear();
            mouse.position.Set(Vector2.zero);
            mouse.leftButton.Set(false);
            mouse.rightButton.Set(false);
            keyboard.leftShiftKey.Set(false);
            if (gamepad != null) devices.Remove(gamepad);
            gamepad = null;
            InputSystem.ForgetDeviceChangeListeners();
            PointerDriver.ResetState();
        }

        // ---- Runtime ------------------------------------------------------------------------------------------

        internal static void Register(InputAction action) => actions.Add(action);

        /// <summary>
        /// A scene load unloads the assets nothing kept references: the action assets the unloaded scene's objects made
        /// (no object kept across loads holds one) stop taking input.
        /// </summary>
        private static void UnloadSceneActions()
        {
            actions.Clear();
        }

        internal static Controls.ButtonControl MouseButton(PointerEventData.InputButton button)
        {
            switch (button)
            {
                case PointerEventData.InputButton.Left: return mouse.leftButton;
                case PointerEventData.InputButton.Right: return mouse.rightButton;
                default: return null;
            }
        }


        internal static bool KeyWentDown(KeyCode key) => keys.TryGetValue(key, out KeyState s) && s.downFrame == Time.frameCount;

        /// <summary>Start of a frame: the queued input goes in, then the timed interactions advance.</summary>
        private static void FrameStart()
        {
            List<Action> batch = new List<Action>(pending);
            pending.Clear();
            foreach (Action apply in batch) apply();
            foreach (InputAction action in actions.ToList()) action.Tick();
        }

        private static IEnumerable<InputAction> Find(string map, string action)
        {
            return actions.Where(a => a.actionMap != null
                && string.Equals(a.actionMap.name, map, StringComparison.OrdinalIgnoreCase)
                && string.Equals(a.name, action, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private static void Apply(string map, string action, object value)
        {
            foreach (InputAction a in Find(map, action)) a.ApplyValue(value);
        }

        private static object Normalize(object value)
        {
            switch (value)
            {
                case bool b: return b ? 1f : 0f;
                case int i: return (float)i;
                case double d: return (float)d;
                case Vector3 v3: return new Vector2(v3.x, v3.y);
                default: return value;
            }
        }
    }
}
