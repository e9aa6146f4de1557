// Stand-in for the Unity engine's player loop: it keeps the scene's GameObjects, calls the MonoBehaviour messages
// by reflection the way the engine does (Awake and OnEnable on activation, Start before the first Update, Update,
// FixedUpdate at a fixed step, LateUpdate, OnDisable, OnDestroy), runs coroutines and Invoke, destroys objects at
// the end of the frame, clones hierarchies for Instantiate and loads scenes through the host's builder.
// The host (start/) calls Frame() once a frame on simulated time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private static readonly List<GameObject> gameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> startPending = new List<MonoBehaviour>();
        private static readonly List<Component> deferred = new List<Component>();
        private static readonly List<CoroutineRun> coroutines = new List<CoroutineRun>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<(Object obj, float time)> timedDestroys = new List<(Object, float)>();
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();
        private static int assetDepth;
        private static bool building;
        private static float fixedAccumulator;
        private static string pendingScene;

        /// <summary>The simulated length of one frame, in seconds.</summary>
        public static float FrameTime = 1f / 60f;

        /// <summary>Builds a scene by name; set by the host. Called for SceneManager.LoadScene.</summary>
        public static Action<string> SceneBuilder;

        /// <summary>Called when Application.Quit runs.</summary>
        public static Action QuitRequested;

        /// <summary>Exceptions thrown out of MonoBehaviour messages, logged like the engine logs them.</summary>
        public static int ExceptionCount;

        /// <summary>Frame steps the stand-ins hook in: input first, physics in each fixed step.</summary>
        internal static Action EarlyUpdateHook;
        internal static Action<float> PhysicsStepHook;
        internal static Action LateFrameHook;
        internal static Action ResetHook;
        internal static Action SceneUnloadHook;

        internal static bool CreatingAssets => assetDepth > 0;

        /// <summary>GameObjects created inside this scope are assets (prefabs): not in the scene, never awake.</summary>
        public static IDisposable Assets()
        {
            assetDepth++;
            return new Scope(() => assetDepth--);
        }

        /// <summary>Objects created inside this scope awake together when it ends, after their fields are set.</summary>
        public static IDisposable SceneBuild()
        {
            building = true;
            return new Scope(EndSceneBuild);
        }

        private sealed class Scope : IDisposable
        {
            private Action onEnd;
            public Scope(Action onEnd) { this.onEnd = onEnd; }
            public void Dispose() { onEnd?.Invoke(); onEnd = null; }
        }

        private static void EndSceneBuild()
        {
            building = false;
            List<Component> list = new List<Component>(deferred);
            deferred.Clear();
            foreach (Component c in list)
            {
                if (!c.isDestroyed && c.gameObject.activeInHierarchy) Activate(c);
            }
        }

        internal static void Register(GameObject go)
        {
            if (!go.isAsset) gameObjects.Add(go);
        }

        internal static void ComponentAdded(Component c)
        {
            GameObject go = c.gameObject;
            if (go.isAsset) return;
            if (c is MonoBehaviour mb) behaviours.Add(mb);
            if (building) { deferred.Add(c); return; }
            if (go.activeInHierarchy) Activate(c);
        }

        internal static void SwapToRectTransform(GameObject go)
        {
            Transform old = go.transformComponent;
            if (old is RectTransform) return;
            RectTransform rt = new RectTransform { gameObjectRef = go };
            rt.localPos = old.localPos;
            rt.localRot = old.localRot;
            rt.localScl = old.localScl;
            rt.parentRef = old.parentRef;
            if (old.parentRef != null) old.parentRef.children[old.parentRef.children.IndexOf(old)] = rt;
            foreach (Transform child in old.children)
            {
                child.parentRef = rt;
                rt.children.Add(child);
            }
            go.components[go.components.IndexOf(old)] = rt;
            go.transformComponent = rt;
            old.isDestroyed = true;
        }

        // ---- Activation -------------------------------------------------------------------------------------

        private static void Activate(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                CallMessage(c, "Awake");
            }
            if (c is Behaviour b && b.enabledFlag && !b.enableSent && !b.isDestroyed && b.gameObject.activeInHierarchy)
            {
                b.enableSent = true;
                CallMessage(b, "OnEnable");
                if (b is MonoBehaviour mb && !startPending.Contains(mb) && !started.Contains(mb)) startPending.Add(mb);
            }
        }

        private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        private static void Deactivate(Component c, bool stopCoroutines)
        {
            if (c is Behaviour b && b.enableSent)
            {
                b.enableSent = false;
                CallMessage(b, "OnDisable");
            }
            if (stopCoroutines && c is MonoBehaviour mb) StopCoroutines(mb);
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.activeSelfFlag == value) return;
            bool was = go.activeInHierarchy;
            go.activeSelfFlag = value;
            bool now = go.activeInHierarchy;
            if (go.isAsset || was == now) return;
            ApplyActivation(go, now, true);
        }

        private static void ApplyActivation(GameObject go, bool now, bool isRoot = true)
        {
            if ((!isRoot && !go.activeSelfFlag) || go.isDestroyed) return;
            if (building && now) return;
            foreach (Component c in new List<Component>(go.components))
            {
                if (c.isDestroyed) continue;
                if (now)
                {
                    if (!go.activeInHierarchy) return;
                    Activate(c);
                }
                else Deactivate(c, true);
            }
            foreach (Transform child in new List<Transform>(go.transformComponent.children))
            {
                if (now && !go.activeInHierarchy) return;
                ApplyActivation(child.gameObject, now, false);
            }
        }

        internal static void SetEnabled(Behaviour b, bool value)
        {
            if (b.enabledFlag == value) return;
            b.enabledFlag = value;
            if (b.gameObject == null || b.gameObject.isAsset || building || !b.awoken) return;
            if (value && b.gameObject.activeInHierarchy) Activate(b);
            else if (!value) Deactivate(b, false);
        }

        internal static void SetParent(Transform t, Transform p, bool worldPositionStays)
        {
            if (t.parentRef == p) return;
            Vector3 pos = t.position;
            Quaternion rot = t.rotation;
            Vector3 scale = t.lossyScale;
            bool was = t.gameObject.activeInHierarchy;
            t.parentRef?.children.Remove(t);
            t.parentRef = p;
            p?.children.Add(t);
            if (worldPositionStays)
            {
                t.position = pos;
                t.rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                t.localScale = new Vector3(ps.x != 0 ? scale.x / ps.x : 0, ps.y != 0 ? scale.y / ps.y : 0, ps.z != 0 ? scale.z / ps.z : 0);
            }
            bool now = t.gameObject.activeInHierarchy;
            if (!t.gameObject.isAsset && was != now) ApplyActivation(t.gameObject, now);
        }

        // ---- Messages -----------------------------------------------------------------------------------------

        internal static MethodInfo FindMethod(Type type, string name, int paramCount)
        {
            var key = (type, name, paramCount);
            if (methodCache.TryGetValue(key, out MethodInfo cached)) return cached;
            MethodInfo found = null;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == paramCount && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            methodCache[key] = found;
            return found;
        }

        /// <summary>Calls a message method with no arguments, if the object has one. Exceptions are logged.</summary>
        public static bool CallMessage(object target, string name) => CallMessage(target, name, null, false);

        public static bool CallMessage(object target, string name, object arg, bool withArg)
        {
            MethodInfo m = FindMethod(target.GetType(), name, withArg ? 1 : 0);
            if (m == null && withArg) m = FindMethod(target.GetType(), name, 0);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 1 ? new[] { arg } : null;
            try
            {
                object result = m.Invoke(target, args);
                if (result is IEnumerator routine && target is MonoBehaviour mb && (name == "Start" || name.StartsWith("On")))
                {
                    StartCoroutine(mb, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                LogException(e);
            }
            return true;
        }

        public static void LogException(Exception e)
        {
            ExceptionCount++;
            Debug.LogException(e);
        }

        /// <summary>Calls the message on every enabled, active MonoBehaviour of the object (collision and trigger calls).</summary>
        public static void SendToBehaviours(GameObject go, string name, object arg)
        {
            foreach (Component c in new List<Component>(go.components))
            {
                if (c is MonoBehaviour mb && !mb.isDestroyed && mb.enableSent) CallMessage(mb, name, arg, true);
            }
        }

        internal static void SendMessage(GameObject go, string name, object value, bool withArg, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in new List<Component>(go.components))
            {
                if (c is MonoBehaviour mb && !mb.isDestroyed) received |= CallMessage(mb, name, value, withArg);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + name + " has no receiver!");
            }
        }

        // ---- Finding ------------------------------------------------------------------------------------------

        internal static T FindFirst<T>(bool includeInactive) where T : Object
        {
            List<T> all = FindAll<T>(includeInactive, true);
            return all.Count > 0 ? all[0] : null;
        }

        internal static List<T> FindAll<T>(bool includeInactive, bool firstOnly = false) where T : Object
        {
            List<T> list = new List<T>();
            foreach (GameObject go in gameObjects)
            {
                if (go.isDestroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                if (go is T g) { list.Add(g); if (firstOnly) return list; }
                foreach (Component c in go.components)
                {
                    if (c is T t && !c.isDestroyed)
                    {
                        list.Add(t);
                        if (firstOnly) return list;
                    }
                }
            }
            return list;
        }

        internal static GameObject FindGameObject(Predicate<GameObject> match)
        {
            foreach (GameObject go in gameObjects)
            {
                if (!go.isDestroyed && go.activeInHierarchy && match(go)) return go;
            }
            return null;
        }

        /// <summary>Every live GameObject of the scene, in creation order (the host's view of the scene).</summary>
        public static IReadOnlyList<GameObject> AllGameObjects => gameObjects;

        // ---- Destroy ------------------------------------------------------------------------------------------

        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            if (t > 0f) timedDestroys.Add((obj, Time.time + t));
            else if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go) DestroyGameObject(go);
            else if (obj is Component c)
            {
                // A Transform passed here destroys its whole GameObject in this stub, while Unity
                // refuses to destroy a Transform, logs an error and leaves the object in place.
                if (c is Transform) { DestroyGameObject(c.gameObject); return; }
                if (!c.gameObject.isAsset)
                {
                    Deactivate(c, true);
                    if (c.awoken) CallMessage(c, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                c.isDestroyed = true;
                CancelInvoke(c as MonoBehaviour, null);
            }
            else
            {
                CallMessage(obj, "OnDestroy");
                obj.isDestroyed = true;
            }
        }

        private static void DestroyGameObject(GameObject go)
        {
            if (go.isDestroyed) return;
            if (!go.isAsset && go.activeInHierarchy) ApplyActivation(go, false);
            DestroyTree(go);
            Transform t = go.transformComponent;
            t.parentRef?.children.Remove(t);
            t.parentRef = null;
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Transform child in new List<Transform>(go.transformComponent.children)) DestroyTree(child.gameObject);
            foreach (Component c in new List<Component>(go.components))
            {
                if (!go.isAsset && c.awoken && !(c is Transform)) CallMessage(c, "OnDestroy");
                c.isDestroyed = true;
                if (c is MonoBehaviour mb) { StopCoroutines(mb); CancelInvoke(mb, null); }
            }
            go.isDestroyed = true;
        }

        internal static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // For a child object this stub marks its root, so the whole hierarchy survives scene
            // loads, whereas Unity honours DontDestroyOnLoad only for root objects and only logs a
            // warning for a child.
            if (go != null) go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        // ---- Coroutines and Invoke ----------------------------------------------------------------------------

        private sealed class CoroutineRun
        {
            public MonoBehaviour owner;
            public Coroutine handle;
            public IEnumerator root;
            public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public object waitFor;
            public float resumeAt;
            public int readyFrame;
        }

        private sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
            public float repeat;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            CoroutineRun run = new CoroutineRun { owner = owner, handle = new Coroutine(), root = routine };
            run.stack.Push(routine);
            coroutines.Add(run);
            Advance(run);
            return run.handle;
        }

        /// <summary>Runs the coroutine until its next yield, then records what it waits for.</summary>
        private static void Advance(CoroutineRun run)
        {
            while (run.stack.Count > 0)
            {
                IEnumerator top = run.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    Finish(run);
                    return;
                }
                if (run.handle.finished) return;
                if (!moved)
                {
                    run.stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    run.stack.Push(nested);
                    continue;
                }
                run.waitFor = y;
                run.readyFrame = Time.frameCount + 1;
                if (y is WaitForSeconds wfs) run.resumeAt = Time.time + wfs.seconds;
                return;
            }
            Finish(run);
        }

        private static void Finish(CoroutineRun run)
        {
            run.handle.finished = true;
            coroutines.Remove(run);
        }

        private static bool Ready(CoroutineRun run, string phase)
        {
            object y = run.waitFor;
            switch (y)
            {
                case null:
                    return phase == "update" && Time.frameCount >= run.readyFrame;
                case WaitForSeconds _:
                    return phase == "update" && Time.time >= run.resumeAt;
                case WaitForEndOfFrame _:
                    return phase == "end";
                case WaitForFixedUpdate _:
                    return phase == "fixed";
                case Coroutine c:
                    return phase == "update" && c.finished;
                case CustomYieldInstruction cy:
                    return phase == "update" && !cy.keepWaiting;
                default:
                    return phase == "update" && Time.frameCount >= run.readyFrame;
            }
        }

        private static void RunCoroutines(string phase)
        {
            foreach (CoroutineRun run in new List<CoroutineRun>(coroutines))
            {
                if (run.handle.finished || !coroutines.Contains(run)) continue;
                if (Ready(run, phase)) Advance(run);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine handle, IEnumerator routine)
        {
            foreach (CoroutineRun run in new List<CoroutineRun>(coroutines))
            {
                if (run.owner == owner && ((handle != null && run.handle == handle) || (routine != null && run.root == routine))) Finish(run);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (CoroutineRun run in new List<CoroutineRun>(coroutines))
            {
                if (ReferenceEquals(run.owner, owner)) Finish(run);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            if (ReferenceEquals(owner, null)) return;
            invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method) => invokes.Exists(i => ReferenceEquals(i.owner, owner) && (method == null || i.method == method));

        private static void RunInvokes()
        {
            foreach (InvokeEntry i in new List<InvokeEntry>(invokes))
            {
                if (!invokes.Contains(i) || Time.time < i.time) continue;
                if (i.repeat > 0f) i.time += i.repeat; else invokes.Remove(i);
                if (!i.owner.isDestroyed) CallMessage(i.owner, i.method);
            }
        }

        // ---- Instantiate --------------------------------------------------------------------------------------

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go) return CloneGameObject(go, parent, worldPositionStays, position, rotation, null, out _);
            if (original is Component c)
            {
                CloneGameObject(c.gameObject, parent, worldPositionStays, position, rotation, c, out Component match);
                return match;
            }
            Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
            Dictionary<object, object> map = new Dictionary<object, object> { [original] = copy };
            CopySerializedFields(original, copy, map);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        private static GameObject CloneGameObject(GameObject original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation, Component wanted, out Component match)
        {
            Dictionary<object, object> map = new Dictionary<object, object>();
            List<(Component src, Component dst)> pairs = new List<(Component, Component)>();
            GameObject root = CloneShell(original, map, pairs);
            root.name = original.name + "(Clone)";
            foreach (var (src, dst) in pairs) CopySerializedFields(src, dst, map);
            Transform rt = root.transformComponent;
            if (parent != null)
            {
                rt.parentRef = parent;
                parent.children.Add(rt);
                if (worldPositionStays && !position.HasValue)
                {
                    rt.position = original.transformComponent.position;
                    rt.rotation = original.transformComponent.rotation;
                }
            }
            if (position.HasValue) rt.position = position.Value;
            if (rotation.HasValue) rt.rotation = rotation.Value;
            match = wanted != null && map.TryGetValue(wanted, out object m) ? (Component)m : null;
            if (!root.isAsset)
            {
                foreach (var (_, dst) in pairs)
                {
                    if (dst is Transform) continue;
                    if (dst is MonoBehaviour mb) behaviours.Add(mb);
                    if (building) deferred.Add(dst);
                }
                if (!building && root.activeInHierarchy) ApplyActivation(root, true);
            }
            return root;
        }

        private static GameObject CloneShell(GameObject src, Dictionary<object, object> map, List<(Component, Component)> pairs)
        {
            bool rect = src.transformComponent is RectTransform;
            GameObject dst = rect ? new GameObject(src.name, typeof(RectTransform)) : new GameObject(src.name);
            dst.activeSelfFlag = src.activeSelfFlag;
            dst.layer = src.layer;
            dst.tag = src.tag;
            map[src] = dst;
            Transform st = src.transformComponent, dt = dst.transformComponent;
            dt.localPos = st.localPos;
            dt.localRot = st.localRot;
            dt.localScl = st.localScl;
            if (st is RectTransform srt && dt is RectTransform drt)
            {
                drt.sizeDelta = srt.sizeDelta;
                drt.anchorMin = srt.anchorMin;
                drt.anchorMax = srt.anchorMax;
                drt.pivot = srt.pivot;
            }
            map[st] = dt;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.isDestroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObjectRef = dst;
                if (c is Behaviour b) ((Behaviour)copy).enabledFlag = b.enabledFlag;
                dst.components.Add(copy);
                map[c] = copy;
                pairs.Add((c, copy));
            }
            foreach (Transform child in st.children)
            {
                GameObject childCopy = CloneShell(child.gameObject, map, pairs);
                childCopy.transformComponent.parentRef = dt;
                dt.children.Add(childCopy.transformComponent);
            }
            return dst;
        }

        private static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
            if (f.DeclaringType == typeof(Object) || f.DeclaringType == typeof(Component) || f.DeclaringType == typeof(GameObject)) return false;
            if (f.DeclaringType == typeof(Behaviour)) return true;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true) || f.IsDefined(typeof(SerializeReference), true);
        }

        private static void CopySerializedFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map, f.IsDefined(typeof(SerializeReference), true), 0));
                }
            }
        }

        private static object CopyValue(object value, Dictionary<object, object> map, bool byReference, int depth)
        {
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || typeof(Delegate).IsAssignableFrom(type)) return value;
            if (depth > 10) return value;
            // Struct values are kept as they are in this stub, so an Object reference held inside
            // a struct still points into the original hierarchy, while Unity's serializer remaps
            // such references in a serializable struct to the clone's objects.
            if (type.IsValueType) return value;
            if (value is Array arr)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, byReference, depth + 1), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, byReference, depth + 1));
                return list;
            }
            if (byReference || type.IsDefined(typeof(SerializableAttribute), false))
            {
                if (map.TryGetValue(value, out object seen)) return seen;
                object copy;
                try { copy = Activator.CreateInstance(type, true); }
                catch (MissingMethodException) { copy = RuntimeHelpers.GetUninitializedObject(type); }
                map[value] = copy;
                CopySerializedFields(value, copy, map);
                return copy;
            }
            // A reference type that is neither marked Serializable nor SerializeReference, such as
            // a Dictionary, ends up shared by the original and the clone here, whereas Unity does
            // not serialize it, so its clone keeps whatever its own field initializer produced.
            return value;
        }

        // ---- Scenes -------------------------------------------------------------------------------------------

        internal static void RequestSceneLoad(string name) => pendingScene = name;

        /// <summary>Unloads the scene's objects (all but those kept with DontDestroyOnLoad) and builds the named scene.</summary>
        public static void LoadSceneNow(string name)
        {
            pendingScene = null;
            Scene old = SceneManager.GetActiveScene();
            List<GameObject> roots = gameObjects.FindAll(go => go.transformComponent.parentRef == null && !go.dontDestroyOnLoad && !go.isDestroyed);
            // Every object of the scene is disabled before any is destroyed, so OnDisable still finds the others.
            foreach (GameObject go in roots) if (go.activeInHierarchy) ApplyActivation(go, false);
            foreach (GameObject go in roots) DestroyGameObject(go);
            Cleanup();
            timedDestroys.RemoveAll(d => d.obj == null);
            SceneUnloadHook?.Invoke();
            SceneManager.RaiseUnloaded(old);
            SceneManager.SetActiveSceneName(name);
            SceneBuilder?.Invoke(name);
            SceneManager.RaiseLoaded(SceneManager.GetActiveScene());
        }

        private static void Cleanup()
        {
            gameObjects.RemoveAll(g => g.isDestroyed);
            behaviours.RemoveAll(b => b.isDestroyed);
            startPending.RemoveAll(b => b.isDestroyed);
            started.RemoveWhere(b => b.isDestroyed);
        }

        /// <summary>Forgets every object and timer: a fresh engine for the next run (tests start each run with it).</summary>
        public static void Reset()
        {
            foreach (GameObject go in gameObjects)
            {
                foreach (Component c in go.components) c.isDestroyed = true;
                go.isDestroyed = true;
            }
            gameObjects.Clear();
            behaviours.Clear();
            startPending.Clear();
            started.Clear();
            deferred.Clear();
            coroutines.Clear();
            invokes.Clear();
            timedDestroys.Clear();
            destroyQueue.Clear();
            pendingScene = null;
            building = false;
            fixedAccumulator = 0f;
            ExceptionCount = 0;
            Object.nextInstanceId = 1;
            Random.InitState(Random.DefaultSeed);
            Time.Reset();
            ResetHook?.Invoke();
        }

        // ---- The frame ----------------------------------------------------------------------------------------

        /// <summary>Runs one frame of simulated time.</summary>
        public static void Frame()
        {
            Time.BeginFrame(FrameTime);
            EarlyUpdateHook?.Invoke();

            RunStarts();
            fixedAccumulator += Time.deltaTime;
            while (fixedAccumulator >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.inFixedTimeStep = true;
                CallOnStarted("FixedUpdate");
                PhysicsStepHook?.Invoke(Time.fixedDeltaTime);
                Time.inFixedTimeStep = false;
                RunCoroutines("fixed");
            }

            RunStarts();
            CallOnStarted("Update");
            RunCoroutines("update");
            RunInvokes();
            CallOnStarted("LateUpdate");
            LateFrameHook?.Invoke();
            RunCoroutines("end");

            foreach (var d in new List<(Object obj, float time)>(timedDestroys))
            {
                if (Time.time >= d.time)
                {
                    timedDestroys.Remove(d);
                    if (!destroyQueue.Contains(d.obj)) destroyQueue.Add(d.obj);
                }
            }
            while (destroyQueue.Count > 0)
            {
                Object o = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                DestroyNow(o);
            }
            Cleanup();
            if (pendingScene != null) LoadSceneNow(pendingScene);
        }

        private static void RunStarts()
        {
            foreach (MonoBehaviour mb in new List<MonoBehaviour>(startPending))
            {
                startPending.Remove(mb);
                if (mb.isDestroyed || !mb.enableSent || started.Contains(mb)) continue;
                started.Add(mb);
                CallMessage(mb, "Start");
            }
        }

        /// <summary>Calls the message on each started behaviour that is still enabled when its turn comes.</summary>
        private static void CallOnStarted(string message)
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (MonoBehaviour mb in behaviours) if (!mb.isDestroyed && mb.enableSent) list.Add(mb);
            foreach (MonoBehaviour mb in list) if (mb.enableSent && started.Contains(mb)) CallMessage(mb, message);
        }
    }
}
