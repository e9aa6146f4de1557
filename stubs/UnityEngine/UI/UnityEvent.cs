// Stand-in for Unity's UnityEngine.Events (UnityEvent, UnityEvent<T0>, UnityAction): events whose runtime listeners
// are called in the order they were added. Runtime listeners are not serialized, so an Instantiate clone starts with none.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>An event without arguments (Button.onClick, the feedback players' OnComplete ...).</summary>
    [Serializable]
    public class UnityEvent
    {
        [NonSerialized] private List<UnityAction> listeners = new List<UnityAction>();

        private List<UnityAction> Listeners => listeners ??= new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            if (call != null) Listeners.Add(call);
        }

        /// <summary>Removes every registration of the listener (same target and method).</summary>
        public void RemoveListener(UnityAction call) => Listeners.RemoveAll(l => l == call);

        public void RemoveAllListeners() => Listeners.Clear();

        /// <summary>Calls the listeners present when the call starts; a listener added meanwhile runs next time.</summary>
        public void Invoke()
        {
            foreach (UnityAction call in Listeners.ToArray()) call();
        }
    }

    /// <summary>An event with one argument (Toggle.onValueChanged ...).</summary>
    [Serializable]
    public class UnityEvent<T0>
    {
        [NonSerialized] private List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        private List<UnityAction<T0>> Listeners => listeners ??= new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            if (call != null) Listeners.Add(call);
        }

        public void RemoveListener(UnityAction<T0> call) => Listeners.RemoveAll(l => l == call);

        public void RemoveAllListeners() => Listeners.Clear();

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in Listeners.ToArray()) call(arg0);
        }
    }
}
