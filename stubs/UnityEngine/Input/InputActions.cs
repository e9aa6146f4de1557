// Stand-in for the Input System's actions (UnityEngine.InputSystem: InputActionAsset, InputActionMap, InputAction and
// its CallbackContext, InputActionSetupExtensions, InputBinding, IInputInteraction): enabled actions raise
// started/performed/canceled from the values the host gives them by map and action name (InputDriver), with the
// Hold and Tap interactions timed on unscaled time. Bindings are kept as given but no device drives them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine.InputSystem.Interactions;

namespace UnityEngine.InputSystem
{
    /// <summary>
    /// Models Input System actions as small state machines with no device behind them. Each
    /// constructed action registers with InputDriver, which passes it values through ApplyValue.
    /// For an enabled action, ApplyValue updates the press state and then either fires started,
    /// performed and canceled according to the action type, or, when Hold or Tap interactions were
    /// parsed, starts and ends their runs on press and release. Tick then times those runs on
    /// unscaled time. Fire sets the phase, calls each handler separately and logs any exception it
    /// throws, then returns a canceled phase to Waiting. Maps and assets hold their actions and
    /// maps by name and enable or disable them together.
    /// </summary>
    public enum InputActionType { Value, Button, PassThrough }

    public enum InputActionPhase { Disabled, Waiting, Started, Performed, Canceled }

    /// <summary>A binding's description; as an asset's bindingMask, the control-scheme group to use.</summary>
    public struct InputBinding
    {
        /// <summary>
        /// Only the control-scheme groups are kept here; Unity's InputBinding also carries the
        /// path, action, interactions, processors and more.
        /// </summary>
        public string groups { get; set; }
    }

    /// <summary>An interaction that shapes an action's phases (HoldInteraction, TapInteraction).</summary>
    public interface IInputInteraction
    {
    }

    /// <summary>
    /// An input action. While enabled it follows the value the host sets (InputDriver.Press/Release):
    /// Button: started and performed on press, canceled on release. Value: started and performed when the value
    /// leaves zero, performed on each change, canceled when it returns to zero. PassThrough: performed on each
    /// change. With "Hold"/"Tap" interactions the interactions decide (see HoldInteraction, TapInteraction).
    /// Disabling an action in progress cancels it.
    /// </summary>
    public sealed class InputAction
    {
        private const float PressPoint = 0.5f;
        private const float TimeEpsilon = 1e-4f;

        private readonly List<InteractionRun> runs = new List<InteractionRun>();
        private readonly string bindingPath;
        private bool enabledFlag;
        private InputActionPhase phaseValue = InputActionPhase.Waiting;
        private object value;
        private bool controlPressed;
        private int performedFrame = -1;
        private IInputInteraction driving;

        /// <summary>
        /// Unity's constructor also takes processors and an expected control type; neither exists
        /// in this stub.
        /// </summary>
        public InputAction(string name = null, InputActionType type = InputActionType.Value, string binding = null, string interactions = null)
        {
            this.name = name;
            this.type = type;
            this.interactions = interactions;
            bindingPath = binding;
            foreach (IInputInteraction interaction in ParseInteractions(interactions))
            {
                runs.Add(new InteractionRun { interaction = interaction });
            }
            InputDriver.Register(this);
        }

        public string name { get; }

        public InputActionType type { get; }

        /// <summary>The interactions string, e.g. "Tap,Hold(duration=0.8)".</summary>
        public string interactions { get; }

        public InputActionMap actionMap { get; internal set; }

        public bool enabled => enabledFlag;

        public InputActionPhase phase => enabledFlag ? phaseValue : InputActionPhase.Disabled;

        /// <summary>True in the frame the action was performed.</summary>
        public bool triggered => enabledFlag && performedFrame == Time.frameCount;

        public event Action<CallbackContext> started;
        public event Action<CallbackContext> performed;
        public event Action<CallbackContext> canceled;

        public void Enable()
        {
            if (enabledFlag) return;
            enabledFlag = true;
            phaseValue = InputActionPhase.Waiting;
        }

        public void Disable()
        {
            if (!enabledFlag) return;
            if (phaseValue == InputActionPhase.Started || phaseValue == InputActionPhase.Performed)
            {
                Fire(InputActionPhase.Canceled, driving);
            }
            ResetRuns();
            enabledFlag = false;
            phaseValue = InputActionPhase.Waiting;
        }

        /// <summary>The current value (default while disabled). A press without a value reads as 1f (or true).</summary>
        public TValue ReadValue<TValue>() where TValue : struct => enabledFlag ? ConvertValue<TValue>(value) : default;

        /// <summary>Whether the value is actuated past the press point (0.5).</summary>
        public bool IsPressed() => enabledFlag && controlPressed;

        public override string ToString() => (actionMap != null ? actionMap.name + "/" : "") + name + (bindingPath != null ? "[" + bindingPath + "]" : "");

        /// <summary>What an action callback gets: the action, the interaction that drove it, and the phase.</summary>
        public readonly struct CallbackContext
        {
            internal CallbackContext(InputAction action, IInputInteraction interaction, InputActionPhase phase)
            {
                this.action = action;
                this.interaction = interaction;
                this.phase = phase;
            }

            public InputAction action { get; }

            /// <summary>The HoldInteraction or TapInteraction behind the callback; null without interactions.</summary>
            public IInputInteraction interaction { get; }

            public InputActionPhase phase { get; }

            public TValue ReadValue<TValue>() where TValue : struct => action == null ? default : action.ReadValue<TValue>();
        }

        private sealed class InteractionRun
        {
            public IInputInteraction interaction;
            public bool active;
            public bool holdDone;
            public float startTime;

            public bool IsHold => interaction is HoldInteraction;
            public float Duration => interaction is HoldInteraction h ? h.duration : ((TapInteraction)interaction).duration;
        }

        // ---- Runtime (InputDriver) --------------------------------------------------------------------------

        /// <summary>Takes a new value from the host (null = released/zero) and raises the callbacks it causes.</summary>
        internal void ApplyValue(object newValue)
        {
            object old = value;
            value = newValue;
            bool wasPressed = controlPressed;
            controlPressed = Actuation(newValue) >= PressPoint;
            if (!enabledFlag) return;

            if (runs.Count > 0)
            {
                if (controlPressed && !wasPressed) BeginInteractions();
                else if (!controlPressed && wasPressed) EndInteractions();
                return;
            }
            bool inProgress = phaseValue == InputActionPhase.Started || phaseValue == InputActionPhase.Performed;
            switch (type)
            {
                case InputActionType.Button:
                    if (controlPressed && !wasPressed)
                    {
                        Fire(InputActionPhase.Started, null);
                        if (enabledFlag) Fire(InputActionPhase.Performed, null);
                    }
                    else if (!controlPressed && wasPressed && inProgress)
                    {
                        Fire(InputActionPhase.Canceled, null);
                    }
                    break;
                case InputActionType.PassThrough:
                    if (!Equals(old, newValue)) Fire(InputActionPhase.Performed, null);
                    break;
                default:
                    if (Actuation(newValue) > 0f)
                    {
                        if (!inProgress)
                        {
                            Fire(InputActionPhase.Started, null);
                            if (enabledFlag) Fire(InputActionPhase.Performed, null);
                        }
                        else if (!Equals(old, newValue))
                        {
                            Fire(InputActionPhase.Performed, null);
                        }
                    }
                    else if (inProgress)
                    {
                        Fire(InputActionPhase.Canceled, null);
                    }
                    break;
            }
        }

        /// <summary>Advances the timed interactions (once a frame, after the host's input was applied).</summary>
        internal void Tick()
        {
            if (!enabledFlag || runs.Count == 0) return;
            float now = Time.unscaledTime;
            foreach (InteractionRun run in runs.ToList())
            {
                if (!run.active || now - run.startTime + TimeEpsilon < run.Duration) continue;
                if (run.IsHold)
                {
                    // Held long enough: the hold performs and the other interactions give up.
                    foreach (InteractionRun r in runs) r.active = false;
                    run.holdDone = true;
                    driving = run.interaction;
                    Fire(InputActionPhase.Performed, run.interaction);
                    return;
                }
                // A tap held too long fails; another interaction still running carries the action on.
                run.active = false;
                InteractionRun next = runs.FirstOrDefault(r => r.active);
                if (next != null)
                {
                    driving = next.interaction;
                }
                else if (!runs.Any(r => r.holdDone))
                {
                    ResetRuns();
                    Fire(InputActionPhase.Canceled, run.interaction);
                    return;
                }
            }
        }

        private void BeginInteractions()
        {
            float now = Time.unscaledTime;
            foreach (InteractionRun run in runs)
            {
                run.active = true;
                run.holdDone = false;
                run.startTime = now;
            }
            driving = runs[0].interaction;
            if (phaseValue == InputActionPhase.Waiting) Fire(InputActionPhase.Started, driving);
        }

        private void EndInteractions()
        {
            if (phaseValue != InputActionPhase.Started && phaseValue != InputActionPhase.Performed)
            {
                ResetRuns();
                return;
            }
            float now = Time.unscaledTime;
            InteractionRun tap = runs.FirstOrDefault(r => r.active && !r.IsHold && now - r.startTime <= r.Duration + TimeEpsilon);
            InteractionRun hold = runs.FirstOrDefault(r => r.holdDone);
            ResetRuns();
            if (tap != null)
            {
                driving = tap.interaction;
                Fire(InputActionPhase.Performed, tap.interaction);
                if (enabledFlag && phaseValue == InputActionPhase.Performed) phaseValue = InputActionPhase.Waiting;
            }
            else
            {
                Fire(InputActionPhase.Canceled, hold != null ? hold.interaction : driving);
            }
        }

        private void ResetRuns()
        {
            foreach (InteractionRun run in runs)
            {
                run.active = false;
                run.holdDone = false;
            }
        }

        private void Fire(InputActionPhase newPhase, IInputInteraction interaction)
        {
            phaseValue = newPhase;
            if (newPhase == InputActionPhase.Performed) performedFrame = Time.frameCount;
            Action<CallbackContext> handlers = newPhase == InputActionPhase.Started ? started
                : newPhase == InputActionPhase.Performed ? performed
                : canceled;
            if (handlers != null)
            {
                CallbackContext context = new CallbackContext(this, interaction, newPhase);
                foreach (Action<CallbackContext> handler in handlers.GetInvocationList())
                {
                    try
                    {
                        handler(context);
                    }
                    catch (Exception e)
                    {
                        EngineLoop.LogException(e);
                    }
                }
            }
            if (phaseValue == InputActionPhase.Canceled) phaseValue = InputActionPhase.Waiting;
        }

        internal static float Actuation(object v)
        {
            switch (v)
            {
                case null: return 0f;
                case float f: return Math.Abs(f);
                case Vector2 v2: return v2.magnitude;
                case Vector3 v3: return v3.magnitude;
                default: return 1f;
            }
        }

        private TValue ConvertValue<TValue>(object v) where TValue : struct
        {
            if (v == null) return default;
            if (v is TValue t) return t;
            if (typeof(TValue) == typeof(bool)) return (TValue)(object)(Actuation(v) >= PressPoint);
            if (typeof(TValue) == typeof(Vector2) && v is Vector3 v3) return (TValue)(object)new Vector2(v3.x, v3.y);
            throw new InvalidOperationException("Cannot read value of type " + typeof(TValue).Name + " from action '" + this + "' (its value is a " + v.GetType().Name + ")");
        }

        /// <summary>Makes the interaction objects named in the string ("Tap", "Hold(duration=0.8)", comma separated).</summary>
        private static List<IInputInteraction> ParseInteractions(string text)
        {
            List<IInputInteraction> list = new List<IInputInteraction>();
            if (string.IsNullOrWhiteSpace(text)) return list;
            List<string> items = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && depth == 0))
                {
                    items.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
                else if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
            }
            foreach (string item in items)
            {
                int open = item.IndexOf('(');
                string kind = (open < 0 ? item : item.Substring(0, open)).Trim();
                float? duration = null;
                if (open >= 0)
                {
                    string args = item.Substring(open + 1).TrimEnd(')');
                    foreach (string arg in args.Split(','))
                    {
                        string[] kv = arg.Split('=');
                        // Only a duration parameter is read. Any other parameter, such as the
                        // pressPoint that Unity's Hold and Tap interactions accept, is dropped
                        // here.
                        if (kv.Length == 2 && kv[0].Trim().Equals("duration", StringComparison.OrdinalIgnoreCase)
                            && float.TryParse(kv[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out float d) && d > 0f)
                        {
                            duration = d;
                        }
                    }
                }
                if (kind.Equals("Hold", StringComparison.OrdinalIgnoreCase))
                {
                    HoldInteraction hold = new HoldInteraction();
                    if (duration.HasValue) hold.duration = duration.Value;
                    list.Add(hold);
                }
                else if (kind.Equals("Tap", StringComparison.OrdinalIgnoreCase))
                {
                    TapInteraction tap = new TapInteraction();
                    if (duration.HasValue) tap.duration = duration.Value;
                    list.Add(tap);
                }
                else if (kind.Length > 0)
                {
                    // Unity's other interactions, such as Press, SlowTap and MultiTap, are not
                    // built here, so an action that names them works as if it had none.
                    Debug.LogWarning("Input interaction '" + kind + "' is not modelled; the action behaves as without it.");
                }
            }
            return list;
        }
    }

    /// <summary>A named set of actions, enabled and disabled together.</summary>
    public sealed class InputActionMap
    {
        private readonly List<InputAction> actionList = new List<InputAction>();

        public InputActionMap(string name = null)
        {
            this.name = name;
        }

        public string name { get; }

        public InputActionAsset asset { get; internal set; }

        public IReadOnlyList<InputAction> actions => actionList;

        /// <summary>True while any of its actions is enabled.</summary>
        public bool enabled => actionList.Any(a => a.enabled);

        public void Enable()
        {
            foreach (InputAction action in actionList.ToList()) action.Enable();
        }

        public void Disable()
        {
            foreach (InputAction action in actionList.ToList()) action.Disable();
        }

        /// <summary>The action of that name (case-insensitive); null, or an exception if asked, when there is none.</summary>
        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            // Only action names are compared here; Unity's FindAction also accepts an action's ID.
            InputAction found = actionList.FirstOrDefault(a => string.Equals(a.name, actionNameOrId, StringComparison.OrdinalIgnoreCase));
            if (found == null && throwIfNotFound) throw new ArgumentException("No action '" + actionNameOrId + "' in map '" + name + "'");
            return found;
        }

        internal void AddAction(InputAction action)
        {
            if (FindAction(action.name) != null) throw new InvalidOperationException("Map '" + name + "' already has an action '" + action.name + "'");
            action.actionMap = this;
            actionList.Add(action);
        }
    }

    /// <summary>A set of action maps (the generated input classes wrap one).</summary>
    public class InputActionAsset : ScriptableObject
    {
        private readonly List<InputActionMap> maps = new List<InputActionMap>();

        public IReadOnlyList<InputActionMap> actionMaps => maps;

        /// <summary>The control-scheme group the actions listen to (kept; the host's input is not per device).</summary>
        public InputBinding? bindingMask { get; set; }

        public void Enable()
        {
            foreach (InputActionMap map in maps) map.Enable();
        }

        public void Disable()
        {
            foreach (InputActionMap map in maps) map.Disable();
        }

        public InputActionMap FindActionMap(string nameOrId, bool throwIfNotFound = false)
        {
            // Only map names are compared here; Unity's FindActionMap also accepts a map's ID.
            InputActionMap found = maps.FirstOrDefault(m => string.Equals(m.name, nameOrId, StringComparison.OrdinalIgnoreCase));
            if (found == null && throwIfNotFound) throw new ArgumentException("No action map '" + nameOrId + "' in asset '" + name + "'");
            return found;
        }

        /// <summary>The action named "Map/Action", or the first action of that name in any map.</summary>
        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            InputAction found = null;
            int slash = actionNameOrId.IndexOf('/');
            if (slash >= 0)
            {
                found = FindActionMap(actionNameOrId.Substring(0, slash))?.FindAction(actionNameOrId.Substring(slash + 1));
            }
            else
            {
                foreach (InputActionMap map in maps)
                {
                    found = map.FindAction(actionNameOrId);
                    if (found != null) break;
                }
            }
            if (found == null && throwIfNotFound) throw new ArgumentException("No action '" + actionNameOrId + "' in asset '" + name + "'");
            return found;
        }

        internal void AddMap(InputActionMap map)
        {
            if (map.asset != null) throw new InvalidOperationException("Map '" + map.name + "' already belongs to an asset");
            if (FindActionMap(map.name) != null) throw new InvalidOperationException("Asset already has a map '" + map.name + "'");
            map.asset = this;
            maps.Add(map);
        }
    }

    /// <summary>Building action assets and maps in code.</summary>
    public static class InputActionSetupExtensions
    {
        public static InputActionMap AddActionMap(this InputActionAsset asset, string name)
        {
            InputActionMap map = new InputActionMap(name);
            asset.AddMap(map);
            return map;
        }

        public static void AddActionMap(this InputActionAsset asset, InputActionMap map) => asset.AddMap(map);

        public static InputAction AddAction(this InputActionMap map, string name, InputActionType type = InputActionType.Value, string binding = null, string interactions = null)
        {
            InputAction action = new InputAction(name, type, binding, interactions);
            map.AddAction(action);
            return action;
        }
    }
}
