// Stand-in for the engine's UI input module (the part that turns the pointer into UI events): the host-facing
// PointerDriver raises pointer enter/exit, down, up and click on the UI objects under the pointer.
using System.Collections.Generic;
using UnityEngine.InputSystem;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Host-facing (for the start program): moves and presses the pointer like the engine's input module. Hits come
    /// from EventSystem.current.RaycastAll (topmost first); handlers are looked up from the hit object upwards
    /// through its parents. Down clears the selection when the pressed object is not the selected one, then sends
    /// OnPointerDown (a Selectable selects itself on a left press); Up sends OnPointerUp to the object that took the
    /// press and OnPointerClick when the pointer is still over the same click handler. The pointer position is
    /// Mouse.current.position; Down/Up also set the mouse button's state.
    /// </summary>
    public static class PointerDriver
    {
        private sealed class Press
        {
            public GameObject receiver;
            public GameObject clickHandler;
        }

        private static readonly Dictionary<PointerEventData.InputButton, Press> presses = new Dictionary<PointerEventData.InputButton, Press>();
        private static GameObject hovered;

        /// <summary>The pointer position in screen pixels.</summary>
        public static Vector2 Position => Mouse.current.position.ReadValue();

        /// <summary>Moves the pointer; the objects it leaves get OnPointerExit, the ones it enters OnPointerEnter.</summary>
        public static void MoveTo(Vector2 screenPos)
        {
            Mouse.current.position.Set(screenPos);
            UpdateHover(TopHit(screenPos));
        }

        public static void Down(PointerEventData.InputButton button)
        {
            InputDriver.MouseButton(button)?.Set(true);
            EventSystem es = EventSystem.current;
            if (es == null) return;
            Vector2 pos = Position;
            GameObject over = TopHit(pos);
            UpdateHover(over);
            PointerEventData data = new PointerEventData(es) { position = pos, button = button };
            if (EventRouting.GetHandler<ISelectHandler>(over) != es.currentSelectedGameObject) es.SetSelectedGameObject(null);
            GameObject receiver = EventRouting.ExecuteHierarchy<IPointerDownHandler>(over, h => h.OnPointerDown(data));
            GameObject clickHandler = EventRouting.GetHandler<IPointerClickHandler>(over);
            presses[button] = new Press { receiver = receiver ?? clickHandler, clickHandler = clickHandler };
        }

        public static void Up(PointerEventData.InputButton button)
        {
            InputDriver.MouseButton(button)?.Set(false);
            EventSystem es = EventSystem.current;
            if (!presses.TryGetValue(button, out Press press)) return;
            presses.Remove(button);
            if (es == null) return;
            Vector2 pos = Position;
            GameObject over = TopHit(pos);
            PointerEventData data = new PointerEventData(es) { position = pos, button = button };
            if (press.receiver != null) EventRouting.Execute<IPointerUpHandler>(press.receiver, h => h.OnPointerUp(data));
            GameObject clickHandler = EventRouting.GetHandler<IPointerClickHandler>(over);
            if (clickHandler != null && clickHandler == press.clickHandler)
            {
                EventRouting.Execute<IPointerClickHandler>(clickHandler, h => h.OnPointerClick(data));
            }
            UpdateHover(over);
        }

        /// <summary>
        /// Moves the pointer to the target's screen centre and presses and releases the button there. Returns the
        /// topmost UI object at that point (the target or a child of it, unless something covers it).
        /// </summary>
        public static GameObject Click(GameObject target, PointerEventData.InputButton button = PointerEventData.InputButton.Left)
        {
            MoveTo(ScreenCentre(target));
            GameObject over = hovered;
            Down(button);
            Up(button);
            return over;
        }

        /// <summary>The screen point of the object's rect centre (or of its position, through the main camera).</summary>
        public static Vector2 ScreenCentre(GameObject target)
        {
            if (target.transform is RectTransform rt)
            {
                Vector3 world = rt.TransformPoint(new Vector3(rt.rect.center.x, rt.rect.center.y, 0f));
                Canvas canvas = target.GetComponentInParent<Canvas>(true);
                Camera cam = canvas != null ? canvas.EventCamera : null;
                return cam == null ? new Vector2(world.x, world.y) : (Vector2)cam.WorldToScreenPoint(world);
            }
            Camera main = Camera.main;
            return main == null ? Vector2.zero : (Vector2)main.WorldToScreenPoint(target.transform.position);
        }

        internal static void ResetState()
        {
            presses.Clear();
            hovered = null;
        }

        private static GameObject TopHit(Vector2 pos)
        {
            EventSystem es = EventSystem.current;
            if (es == null) return null;
            List<RaycastResult> hits = new List<RaycastResult>();
            es.RaycastAll(new PointerEventData(es) { position = pos }, hits);
            return hits.Count > 0 ? hits[0].gameObject : null;
        }

        /// <summary>Sends exit to the old object and its parents and enter to the new one and its parents, up to their common parent.</summary>
        private static void UpdateHover(GameObject over)
        {
            GameObject old = hovered != null ? hovered : null;
            if (over == old) return;
            hovered = over;
            EventSystem es = EventSystem.current;
            PointerEventData data = new PointerEventData(es) { position = Position };
            Transform common = CommonParent(old, over);
            for (Transform t = old == null ? null : old.transform; t != null && t != common; t = t.parent)
            {
                EventRouting.Execute<IPointerExitHandler>(t.gameObject, h => h.OnPointerExit(data));
            }
            for (Transform t = over == null ? null : over.transform; t != null && t != common; t = t.parent)
            {
                EventRouting.Execute<IPointerEnterHandler>(t.gameObject, h => h.OnPointerEnter(data));
            }
        }

        private static Transform CommonParent(GameObject a, GameObject b)
        {
            if (a == null || b == null) return null;
            for (Transform t = b.transform; t != null; t = t.parent)
            {
                if (a.transform.IsChildOf(t)) return t;
            }
            return null;
        }
    }
}
