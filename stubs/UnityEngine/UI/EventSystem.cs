// Stand-in for Unity's UnityEngine.EventSystems (EventSystem, BaseEventData, PointerEventData, RaycastResult and the
// pointer/select handler interfaces): the current selection with select/deselect calls, and UI raycasts over the
// enabled GraphicRaycasters. Pointer events are raised by PointerDriver (host-facing).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface ISelectHandler : IEventSystemHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public interface IDeselectHandler : IEventSystemHandler
    {
        void OnDeselect(BaseEventData eventData);
    }

    /// <summary>The data passed with an event: the event system it came from.</summary>
    public class BaseEventData
    {
        private readonly EventSystem eventSystem;

        public BaseEventData(EventSystem eventSystem)
        {
            this.eventSystem = eventSystem;
        }
    }

    /// <summary>The data of a pointer event: where the pointer is and which button acts.</summary>
    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        /// <summary>Screen position in pixels, origin bottom-left.</summary>
        public Vector2 position { get; set; }

        public InputButton button { get; set; }
    }

    /// <summary>One UI hit of a raycast.</summary>
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }

        /// <summary>Draw order of the graphic within its canvas: a higher depth is drawn later, on top.</summary>
        public int depth;
        public int sortingLayer;
        public int sortingOrder;

        /// <summary>The raycaster that made the hit (used to order hits of several canvases).</summary>
        internal GraphicRaycaster module;
    }

    /// <summary>Holds the selected UI object and runs UI raycasts. current is the first enabled one in the scene.</summary>
    public class EventSystem : MonoBehaviour
    {
        private GameObject selected;
        private bool selecting;

        public static EventSystem current
        {
            get
            {
                foreach (EventSystem es in EngineLoop.FindAll<EventSystem>(false))
                {
                    if (es.isActiveAndEnabled) return es;
                }
                return null;
            }
        }

        public GameObject currentSelectedGameObject => selected;

        /// <summary>Selects the object (null clears): the old one gets OnDeselect, the new one OnSelect.</summary>
        public void SetSelectedGameObject(GameObject selected)
        {
            if (selecting)
            {
                Debug.LogError("Attempting to select " + selected + " while already selecting an object.");
                return;
            }
            if (selected == this.selected) return;
            selecting = true;
            try
            {
                BaseEventData data = new BaseEventData(this);
                GameObject old = this.selected;
                if (old != null) EventRouting.Execute<IDeselectHandler>(old, h => h.OnDeselect(data));
                this.selected = selected;
                if (selected != null) EventRouting.Execute<ISelectHandler>(selected, h => h.OnSelect(data));
            }
            finally
            {
                selecting = false;
            }
        }

        /// <summary>
        /// Raycasts through every enabled GraphicRaycaster and lists the hits topmost first: overlay canvases above
        /// camera canvases, then by sorting layer, sorting order and depth.
        /// </summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            List<GraphicRaycaster> raycasters = EngineLoop.FindAll<GraphicRaycaster>(false).Where(r => r.isActiveAndEnabled).ToList();
            List<RaycastResult> hits = new List<RaycastResult>();
            foreach (GraphicRaycaster raycaster in raycasters) raycaster.Raycast(eventData, hits);
            raycastResults.AddRange(hits
                .OrderByDescending(r => r.module != null && r.module.IsOverlay ? 1 : 0)
                .ThenByDescending(r => r.sortingLayer)
                .ThenByDescending(r => r.sortingOrder)
                .ThenByDescending(r => r.depth)
                .ThenByDescending(r => raycasters.IndexOf(r.module)));
        }
    }

    /// <summary>A component that forwards UI events to configured callbacks; the project only names it in a using-static line.</summary>
    public class EventTrigger : MonoBehaviour
    {
    }

    /// <summary>
    /// Sends an event to the handlers of an object the way the engine does: to each active and enabled component that
    /// implements the handler interface, or to the first object up the parents that has one.
    /// </summary>
    internal static class EventRouting
    {
        private static bool Receives<T>(Component c) where T : IEventSystemHandler
        {
            if (!(c is T) || c == null) return false;
            return !(c is Behaviour b) || b.isActiveAndEnabled;
        }

        /// <summary>Calls the handlers on the object itself; true when one was called.</summary>
        public static bool Execute<T>(GameObject go, Action<T> call) where T : IEventSystemHandler
        {
            if (go == null) return false;
            bool handled = false;
            foreach (Component c in go.GetComponents<Component>())
            {
                if (!Receives<T>(c)) continue;
                handled = true;
                try
                {
                    call((T)(object)c);
                }
                catch (Exception e)
                {
                    EngineLoop.LogException(e);
                }
            }
            return handled;
        }

        /// <summary>The object itself or its nearest parent that has a handler of the kind; null when none has.</summary>
        public static GameObject GetHandler<T>(GameObject go) where T : IEventSystemHandler
        {
            for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
            {
                foreach (Component c in t.gameObject.GetComponents<Component>())
                {
                    if (Receives<T>(c)) return t.gameObject;
                }
            }
            return null;
        }

        /// <summary>Sends the event to the handler found from the object upwards; returns the object that took it.</summary>
        public static GameObject ExecuteHierarchy<T>(GameObject go, Action<T> call) where T : IEventSystemHandler
        {
            GameObject handler = GetHandler<T>(go);
            if (handler != null) Execute(handler, call);
            return handler;
        }
    }
}
