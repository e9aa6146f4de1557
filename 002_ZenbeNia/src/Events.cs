using System;
using System.Collections.Generic;

namespace ZenbeNia
{
  /// <summary>
  /// The game's event bus: listeners register per event type and a Call runs them synchronously, in the
  /// order they were added. A listener removed while an event is being delivered is not called.
  /// </summary>
  public class Events
  {
    public delegate void EventDelegate<T>(T e) where T : GameEvent;

    private static Events eventsInstance;

    private readonly Dictionary<Type, List<Delegate>> listeners = new Dictionary<Type, List<Delegate>>();

    public static Events instance
    {
      get
      {
        if (eventsInstance == null)
        {
          eventsInstance = new Events();
        }
        return eventsInstance;
      }
    }

    public void AddListener<T>(EventDelegate<T> listener) where T : GameEvent
    {
      if (!listeners.TryGetValue(typeof(T), out List<Delegate> list))
      {
        list = new List<Delegate>();
        listeners[typeof(T)] = list;
      }
      // A listener added twice is still called once.
      if (!list.Contains(listener))
      {
        list.Add(listener);
      }
    }

    public void RemoveListener<T>(EventDelegate<T> listener) where T : GameEvent
    {
      if (listeners.TryGetValue(typeof(T), out List<Delegate> list))
      {
        list.Remove(listener);
      }
    }

    public void Call<T>(T e) where T : GameEvent
    {
      if (!listeners.TryGetValue(typeof(T), out List<Delegate> list))
      {
        return;
      }
      foreach (Delegate listener in list.ToArray())
      {
        if (list.Contains(listener))
        {
          ((EventDelegate<T>)listener)(e);
        }
      }
    }

    /// <summary>
    /// Drops every listener of every event type.
    /// </summary>
    public static void Clear()
    {
      foreach (List<Delegate> list in instance.listeners.Values)
      {
        list.Clear();
      }
      instance.listeners.Clear();
    }
  }
}
