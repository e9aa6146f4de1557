// Replacement for MoreMountains.Tools' singletons (MMSingleton, MMPersistentSingleton): one instance of a component
// type, found in the scene or created on first use; the persistent kind survives scene loads and drops duplicates.
using UnityEngine;

namespace MoreMountains.Tools
{
    public class MMSingleton<T> : MonoBehaviour where T : Component
    {
        protected static T _instance;

        /// <summary>The instance: the one that woke last, else the first in the scene, else a new GameObject holding T.</summary>
        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindOrCreate<T>();
                }
                return _instance;
            }
        }

        protected virtual void Awake()
        {
            _instance = this as T;
        }

        /// <summary>The first T in the scene, else a new GameObject holding one.</summary>
        internal static TFound FindOrCreate<TFound>() where TFound : Component
        {
            TFound found = FindFirstObjectByType<TFound>();
            return found != null ? found : new GameObject(typeof(TFound).Name + "_AutoCreated").AddComponent<TFound>();
        }
    }

    public class MMPersistentSingleton<T> : MonoBehaviour where T : Component
    {
        protected static T _instance;
        protected bool _enabled;

        /// <summary>host: true when an instance exists (no instance is created by asking).</summary>
        public static bool HasInstance => _instance != null;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = MMSingleton<T>.FindOrCreate<T>();
                }
                return _instance;
            }
        }

        /// <summary>The first instance is kept across scene loads; a later one destroys its own GameObject.</summary>
        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = this as T;
                DontDestroyOnLoad(transform.gameObject);
                _enabled = true;
            }
            else if (_instance != this)
            {
                Destroy(gameObject);
            }
            else
            {
                DontDestroyOnLoad(transform.gameObject);
                _enabled = true;
            }
        }
    }
}
