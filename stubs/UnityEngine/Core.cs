// Stand-in for Unity's core static services and attributes (UnityEngine: Time, Debug, Application, Screen,
// Cursor, QualitySettings, Resources, Gizmos, yield instructions, inspector attributes). Time runs on the
// host's simulated frames; Resources loads from a registry the host fills; Debug writes to standard output.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        private static float scale = 1f;

        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Advances only with the host's simulated frames, unlike Unity, where this is wall-clock
        /// time since startup.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount { get; private set; }
        public static bool inFixedTimeStep { get; internal set; }

        public static float timeScale
        {
            get => scale;
            set => scale = Math.Max(0f, value);
        }

        internal static void BeginFrame(float frame)
        {
            frameCount++;
            unscaledDeltaTime = frame;
            unscaledTime += frame;
            deltaTime = frame * scale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            scale = 1f;
            deltaTime = unscaledDeltaTime = time = unscaledTime = 0f;
            frameCount = 0;
        }
    }


    public static class Debug
    {
        /// <summary>Where log lines go; standard output unless the host sets another writer.</summary>
        public static TextWriter Output = Console.Out;

        public static void Log(object message) => Output.WriteLine(message);
        /// <summary>
        /// The context object is ignored here, whereas Unity uses it to link the message to that
        /// object in the editor console.
        /// </summary>
        public static void Log(object message, Object context) => Output.WriteLine(message);
        public static void LogWarning(object message) => Output.WriteLine("Warning: " + message);
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogError(object message) => Output.WriteLine("Error: " + message);
        public static void LogError(object message, Object context) => LogError(message);
        public static void LogException(Exception exception) => Output.WriteLine("Exception: " + exception);
        /// <summary>
        /// These draw nothing in this stub, unlike Unity, which draws the line in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Application
    {
        private static string dataPath;

        /// <summary>
        /// Fixed values here: never the editor and always playing.
        /// </summary>
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static string version { get; set; } = "0.1";

        /// <summary>A folder the host sets; by default "persistent" under the working directory.</summary>
        public static string persistentDataPath
        {
            // Settable, and the folder is created on each read in this stub; Unity's is read-only
            // and chosen per platform.
            get
            {
                if (dataPath == null) dataPath = Path.Combine(Directory.GetCurrentDirectory(), "persistent");
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            set => dataPath = value;
        }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            EngineLoop.QuitRequested?.Invoke();
        }

        /// <summary>No browser here: the address is logged.</summary>
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL " + url);
    }

    public static class Screen
    {
        /// <summary>
        /// Settable fixed sizes here, whereas Unity's are read-only and report the actual screen or
        /// window size.
        /// </summary>
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public enum CursorLockMode { None, Locked, Confined }
    public enum CursorMode { Auto, ForceSoftware }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        /// <summary>The texture last set, kept so the host can show which cursor is on.</summary>
        public static Texture2D current { get; private set; }

        /// <summary>
        /// Only the texture is kept; the hotspot and mode are ignored, and nothing changes on
        /// screen.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => current = texture;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public static class Resources
    {
        private static readonly Dictionary<string, List<Object>> registry = new Dictionary<string, List<Object>>();

        /// <summary>The host registers an asset under a path, as a Resources folder would hold it.</summary>
        public static void Register(string path, Object asset)
        {
            if (!registry.TryGetValue(path, out List<Object> list)) registry[path] = list = new List<Object>();
            list.Add(asset);
        }

        public static void Clear() => registry.Clear();

        public static T Load<T>(string path) where T : Object
        {
            if (registry.TryGetValue(path, out List<Object> list))
            {
                foreach (Object o in list)
                {
                    if (o is T t) return t;
                    if (o is GameObject go && go.GetComponent<T>() is T c) return c;
                }
            }
            return null;
        }

        public static Object Load(string path) => Load<Object>(path);

        /// <summary>Every asset registered at the path or under it, as a folder load gives.</summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> found = new List<T>();
            foreach (KeyValuePair<string, List<Object>> entry in registry)
            {
                if (entry.Key != path && !entry.Key.StartsWith(path.TrimEnd('/') + "/")) continue;
                foreach (Object o in entry.Value)
                {
                    if (o is T t) found.Add(t);
                    else if (o is GameObject go && go.GetComponent<T>() is T c) found.Add(c);
                }
            }
            return found.ToArray();
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        /// <summary>
        /// Gizmo drawing does nothing in this stub.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool finished;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : System.Collections.IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float until;
        public WaitForSecondsRealtime(float time) { until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting => Time.realtimeSinceStartup < until;
    }

    public class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    // Inspector and serialization attributes: markers only; SerializeField and SerializeReference decide what
    // Instantiate copies.
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeReference : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }

    public abstract class PropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }

    /// <summary>
    /// The limits are dropped, unlike Unity, whose RangeAttribute keeps them in its min and max
    /// fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent) { }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
        public int order { get; set; }
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class PreserveAttribute : Attribute { }
}
