// Replacement for MoreMountains.Tools' event manager (MMEventManager, MMEventListener, EventRegister): typed events
// delivered synchronously to the listeners registered for that event type, in the order they registered.
using System;
using System.Collections.Generic;

namespace MoreMountains.Tools
{
    public interface MMEventListenerBase { }

    public interface MMEventListener<T> : MMEventListenerBase
    {
        void OnMMEvent(T eventType);
    }

    public static class MMEventManager
    {
        private static readonly Dictionary<Type, List<MMEventListenerBase>> subscribers = new Dictionary<Type, List<MMEventListenerBase>>();

        public static void AddListener<T>(MMEventListener<T> listener) where T : struct
        {
            if (!subscribers.TryGetValue(typeof(T), out List<MMEventListenerBase> list)) subscribers[typeof(T)] = list = new List<MMEventListenerBase>();
            if (!list.Contains(listener)) list.Add(listener);
        }

        public static void RemoveListener<T>(MMEventListener<T> listener) where T : struct
        {
            if (subscribers.TryGetValue(typeof(T), out List<MMEventListenerBase> list)) list.Remove(listener);
        }

        public static void TriggerEvent<T>(T newEvent) where T : struct
        {
            if (!subscribers.TryGetValue(typeof(T), out List<MMEventListenerBase> list)) return;
            // Listeners are called from a snapshot, first registered first, so one added during
            // delivery waits for the next event and one removed is skipped; MoreMountains' manager
            // instead walks its list from the last entry.
            foreach (MMEventListenerBase listener in new List<MMEventListenerBase>(list))
            {
                if (list.Contains(listener)) ((MMEventListener<T>)listener).OnMMEvent(newEvent);
            }
        }

        /// <summary>Drops every listener: a fresh engine for the next run.</summary>
        public static void Reset() => subscribers.Clear();
    }

    public static class EventRegister
    {
        public static void MMEventStartListening<T>(this MMEventListener<T> caller) where T : struct => MMEventManager.AddListener(caller);
        public static void MMEventStopListening<T>(this MMEventListener<T> caller) where T : struct => MMEventManager.RemoveListener(caller);
    }
}
