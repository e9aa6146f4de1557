// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour,
// ScriptableObject): a GameObject holds components and a Transform; the lifecycle calls go through EngineLoop,
// which plays the engine's part (Awake/OnEnable/Start/Update..., coroutines, Destroy, Instantiate).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FindObjectsInactive { Exclude, Include }
    public enum FindObjectsSortMode { None, InstanceID }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        internal static int nextInstanceId = 1;
        private readonly int instanceId = nextInstanceId++;
        private string objectName;

        /// <summary>True once Destroy has taken effect: the object then compares equal to null.</summary>
        internal bool isDestroyed;

        public virtual string name
        {
            get => objectName;
            set => objectName = value;
        }


        public int GetInstanceID() => instanceId;

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.isDestroyed;
            bool yNull = ReferenceEquals(y, null) || y.isDestroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.isDestroyed;

        public override bool Equals(object other) => other is Object o ? this == o : (other == null && isDestroyed);
        public override int GetHashCode() => instanceId;
        public override string ToString() => $"{name} ({GetType().FullName})";

        public static void Destroy(Object obj) => EngineLoop.Destroy(obj, 0f);
        public static void Destroy(Object obj, float t) => EngineLoop.Destroy(obj, t);
        public static void DontDestroyOnLoad(Object target) => EngineLoop.DontDestroyOnLoad(target);

        public static T Instantiate<T>(T original) where T : Object => (T)EngineLoop.Instantiate(original, null, false, null, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)EngineLoop.Instantiate(original, parent, false, null, null);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)EngineLoop.Instantiate(original, parent, worldPositionStays, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)EngineLoop.Instantiate(original, null, true, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)EngineLoop.Instantiate(original, parent, true, position, rotation);
        public static Object Instantiate(Object original) => EngineLoop.Instantiate(original, null, false, null, null);

        public static T FindFirstObjectByType<T>() where T : Object => EngineLoop.FindFirst<T>(false);
        public static T FindFirstObjectByType<T>(FindObjectsInactive findObjectsInactive) where T : Object => EngineLoop.FindFirst<T>(findObjectsInactive == FindObjectsInactive.Include);
        public static T FindAnyObjectByType<T>() where T : Object => EngineLoop.FindFirst<T>(false);
        public static T FindObjectOfType<T>() where T : Object => EngineLoop.FindFirst<T>(false);
        /// <summary>
        /// The sort mode is ignored here, so the array comes back in whatever order
        /// EngineLoop.FindAll gives, even when InstanceID is asked for; in Unity that mode sorts
        /// the result by instance ID. The overload below ignores it the same way.
        /// </summary>
        public static T[] FindObjectsByType<T>(FindObjectsSortMode sortMode) where T : Object => EngineLoop.FindAll<T>(false).ToArray();
        public static T[] FindObjectsByType<T>(FindObjectsInactive findObjectsInactive, FindObjectsSortMode sortMode) where T : Object => EngineLoop.FindAll<T>(findObjectsInactive == FindObjectsInactive.Include).ToArray();
        public static T[] FindObjectsOfType<T>() where T : Object => EngineLoop.FindAll<T>(false).ToArray();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformComponent;
        internal bool activeSelfFlag = true;
        /// <summary>Prefabs the host registers as assets: never awake, never updated, never found.</summary>
        internal bool isAsset;
        internal bool dontDestroyOnLoad;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, null) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            isAsset = EngineLoop.CreatingAssets;
            bool rect = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0;
            transformComponent = rect ? new RectTransform() : new Transform();
            transformComponent.gameObjectRef = this;
            this.components.Add(transformComponent);
            EngineLoop.Register(this);
            if (components != null)
            {
                foreach (Type t in components)
                {
                    if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
                }
            }
        }

        public GameObject gameObject => this;
        public Transform transform => transformComponent;
        public int layer { get; set; }
        /// <summary>
        /// This stub's setter takes any string, unlike Unity, which throws when the tag is not
        /// defined in the project's tag settings.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => activeSelfFlag;
        public bool activeInHierarchy => activeSelfFlag && (transformComponent.parent == null || transformComponent.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value) => EngineLoop.SetActive(this, value);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// This stub does not read RequireComponent attributes, so no required components are added
        /// alongside; Unity adds them first. Any type other than RectTransform goes straight to
        /// Activator, including a second Transform.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform))
            {
                EngineLoop.SwapToRectTransform(this);
                return transformComponent;
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObjectRef = this;
            components.Add(c);
            EngineLoop.ComponentAdded(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (c is T t && !c.isDestroyed) return t;
            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.isDestroyed) return c;
            return null;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components) if (c is T t && !c.isDestroyed) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return default;
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transformComponent.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>(includeInactive);
                if (found != null) return found;
            }
            return default;
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            CollectInChildren(this, includeInactive, list);
            return list.ToArray();
        }

        private static void CollectInChildren<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.components) if (c is T t && !c.isDestroyed) list.Add(t);
            foreach (Transform child in go.transformComponent.children) CollectInChildren(child.gameObject, includeInactive, list);
        }

        public T GetComponentInParent<T>() => GetComponentInParent<T>(false);

        public T GetComponentInParent<T>(bool includeInactive)
        {
            for (Transform t = transformComponent; t != null; t = t.parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            for (Transform t = transformComponent; t != null; t = t.parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                list.AddRange(t.gameObject.GetComponents<T>());
            }
            return list.ToArray();
        }

        public void SendMessage(string methodName) => EngineLoop.SendMessage(this, methodName, null, false, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value) => EngineLoop.SendMessage(this, methodName, value, true, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => EngineLoop.SendMessage(this, methodName, value, true, options);
        public void SendMessage(string methodName, SendMessageOptions options) => EngineLoop.SendMessage(this, methodName, null, false, options);

        /// <summary>
        /// This stub matches only a whole object name, unlike Unity, which also accepts a
        /// slash-separated path such as a parent's name, a slash, and a child's name.
        /// </summary>
        public static GameObject Find(string name) => EngineLoop.FindGameObject(go => go.name == name);
        public static GameObject FindWithTag(string tag) => EngineLoop.FindGameObject(go => go.tag == tag);
    }

    public class Component : Object
    {
        internal GameObject gameObjectRef;
        internal bool awoken;
        internal bool enableSent;

        public GameObject gameObject => gameObjectRef;
        public Transform transform => gameObjectRef?.transformComponent;

        public override string name
        {
            get => gameObjectRef != null ? gameObjectRef.name : base.name;
            set { if (gameObjectRef != null) gameObjectRef.name = value; else base.name = value; }
        }

        public string tag
        {
            get => gameObjectRef.tag;
            set => gameObjectRef.tag = value;
        }

        public bool CompareTag(string t) => gameObjectRef.CompareTag(t);

        public T GetComponent<T>() => gameObjectRef.GetComponent<T>();
        public Component GetComponent(Type type) => gameObjectRef.GetComponent(type);
        public bool TryGetComponent<T>(out T component) => gameObjectRef.TryGetComponent(out component);
        public T[] GetComponents<T>() => gameObjectRef.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObjectRef.GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => gameObjectRef.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>() => gameObjectRef.GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => gameObjectRef.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => gameObjectRef.GetComponentInParent<T>(false);
        public T GetComponentInParent<T>(bool includeInactive) => gameObjectRef.GetComponentInParent<T>(includeInactive);
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => gameObjectRef.GetComponentsInParent<T>(includeInactive);

        public void SendMessage(string methodName) => gameObjectRef.SendMessage(methodName);
        public void SendMessage(string methodName, object value) => gameObjectRef.SendMessage(methodName, value);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => gameObjectRef.SendMessage(methodName, value, options);
    }

    public class Behaviour : Component
    {
        internal bool enabledFlag = true;

        public bool enabled
        {
            get => enabledFlag;
            set => EngineLoop.SetEnabled(this, value);
        }

        public bool isActiveAndEnabled => enabledFlag && gameObjectRef != null && gameObjectRef.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {

        public Coroutine StartCoroutine(IEnumerator routine) => EngineLoop.StartCoroutine(this, routine);

        public Coroutine StartCoroutine(string methodName)
        {
            System.Reflection.MethodInfo m = EngineLoop.FindMethod(GetType(), methodName, 0);
            return m == null ? null : StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public void StopCoroutine(Coroutine routine) => EngineLoop.StopCoroutine(this, routine, null);
        public void StopCoroutine(IEnumerator routine) => EngineLoop.StopCoroutine(this, null, routine);
        public void StopAllCoroutines() => EngineLoop.StopCoroutines(this);

        public void Invoke(string methodName, float time) => EngineLoop.AddInvoke(this, methodName, time, -1f);
        public void CancelInvoke() => EngineLoop.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => EngineLoop.CancelInvoke(this, methodName);
        public bool IsInvoking(string methodName) => EngineLoop.IsInvoking(this, methodName);
        public bool IsInvoking() => EngineLoop.IsInvoking(this, null);

        public static void print(object message) => Debug.Log(message);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            EngineLoop.CallMessage(so, "Awake");
            EngineLoop.CallMessage(so, "OnEnable");
            return so;
        }
    }
}
