// Stand-in for Unity's UI controls (UnityEngine.UI: Selectable, Button, Toggle, ToggleGroup, Slider): interactable
// state, automatic navigation to the nearest Selectable in a direction, selection through the EventSystem, button
// clicks and toggles with their groups.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Base of the UI controls. Navigation is automatic: FindSelectableOn* picks, among the other active and
    /// interactable Selectables, the one whose centre lies furthest along the direction from this rect's edge
    /// relative to its squared distance (near and straight ahead wins). A left press selects the control.
    /// </summary>
    public class Selectable : MonoBehaviour, IPointerDownHandler, ISelectHandler, IDeselectHandler
    {
        [SerializeField] private bool interactableValue = true;

        /// <summary>Whether the control can be used; turning it off drops the EventSystem selection if it was this.</summary>
        public bool interactable
        {
            get => interactableValue;
            set
            {
                if (interactableValue == value) return;
                interactableValue = value;
                EventSystem es = EventSystem.current;
                if (!value && es != null && es.currentSelectedGameObject == gameObject) es.SetSelectedGameObject(null);
            }
        }

        /// <summary>Interactable, and no enclosing CanvasGroup forbids it.</summary>
        public virtual bool IsInteractable()
        {
            if (!interactableValue) return false;
            for (Transform t = transform; t != null; t = t.parent)
            {
                foreach (CanvasGroup group in t.gameObject.GetComponents<CanvasGroup>())
                {
                    if (group.enabled && !group.interactable) return false;
                }
            }
            return true;
        }

        protected virtual void Awake()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }

        public virtual Selectable FindSelectableOnLeft() => FindSelectable(transform.rotation * Vector3.left);

        public virtual Selectable FindSelectableOnRight() => FindSelectable(transform.rotation * Vector3.right);

        public virtual Selectable FindSelectableOnUp() => FindSelectable(transform.rotation * Vector3.up);

        public virtual Selectable FindSelectableOnDown() => FindSelectable(transform.rotation * Vector3.down);

        /// <summary>Makes this the EventSystem's selected object.</summary>
        public virtual void Select()
        {
            EventSystem es = EventSystem.current;
            if (es != null && es.currentSelectedGameObject != gameObject) es.SetSelectedGameObject(gameObject);
        }

        /// <summary>A left press on an interactable control selects it.</summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable()) Select();
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
        }

        private Selectable FindSelectable(Vector3 dir)
        {
            dir = dir.normalized;
            Vector3 localDir = Quaternion.Inverse(transform.rotation) * dir;
            Vector3 from = transform.TransformPoint(EdgePoint(transform as RectTransform, localDir));
            Selectable best = null;
            float bestScore = 0f;
            foreach (Selectable other in EngineLoop.FindAll<Selectable>(false))
            {
                if (other == this || !other.isActiveAndEnabled || !other.IsInteractable()) continue;
                Vector3 offset = other.Centre() - from;
                float along = Vector3.Dot(dir, offset);
                if (along <= 0f) continue;
                float score = along / offset.sqrMagnitude;
                if (score > bestScore)
                {
                    bestScore = score;
                    best = other;
                }
            }
            return best;
        }

        /// <summary>The local point where a ray from the rect's centre along the direction leaves the rect.</summary>
        private static Vector3 EdgePoint(RectTransform rt, Vector3 localDir)
        {
            if (rt == null) return Vector3.zero;
            Rect r = rt.rect;
            Vector2 d = new Vector2(localDir.x, localDir.y);
            float m = Mathf.Max(Mathf.Abs(d.x), Mathf.Abs(d.y));
            if (m > 0f) d = d / m;
            return new Vector3(r.center.x + r.width * 0.5f * d.x, r.center.y + r.height * 0.5f * d.y, 0f);
        }

        private Vector3 Centre()
        {
            RectTransform rt = transform as RectTransform;
            return rt == null ? transform.position : rt.TransformPoint(new Vector3(rt.rect.center.x, rt.rect.center.y, 0f));
        }
    }

    /// <summary>A push button: a left click on an interactable button raises onClick.</summary>
    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        [SerializeField] private ButtonClickedEvent onClickEvent = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get => onClickEvent;
            set => onClickEvent = value;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (!isActiveAndEnabled || !IsInteractable()) return;
            onClickEvent.Invoke();
        }
    }

    /// <summary>
    /// An on/off control. Setting isOn raises onValueChanged when the value changes; in a group, turning one on
    /// turns the others off, and a group that does not allow switching off keeps its last toggle on. A left click
    /// on an interactable toggle flips it.
    /// </summary>
    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleEvent onValueChanged = new ToggleEvent();

        [SerializeField] private ToggleGroup groupValue;
        [SerializeField] private bool isOnValue;

        /// <summary>The group this toggle belongs to; it is a member while active and enabled.</summary>
        public ToggleGroup group
        {
            get => groupValue;
            set
            {
                if (groupValue == value) return;
                groupValue?.UnregisterToggle(this);
                groupValue = value;
                if (groupValue != null && isActiveAndEnabled)
                {
                    groupValue.RegisterToggle(this);
                    if (isOnValue) groupValue.NotifyToggleOn(this);
                }
            }
        }

        public bool isOn
        {
            get => isOnValue;
            set => SetIsOn(value);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (groupValue == null) return;
            groupValue.RegisterToggle(this);
            if (isOnValue) groupValue.NotifyToggleOn(this);
        }

        protected override void OnDisable()
        {
            groupValue?.UnregisterToggle(this);
            base.OnDisable();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (!isActiveAndEnabled || !IsInteractable()) return;
            isOn = !isOn;
        }

        private void SetIsOn(bool value)
        {
            if (isOnValue == value) return;
            isOnValue = value;
            if (groupValue != null && groupValue.isActiveAndEnabled && isActiveAndEnabled)
            {
                bool keptOn = !value && !groupValue.allowSwitchOff && !groupValue.AnyTogglesOn();
                if (value || keptOn)
                {
                    isOnValue = true;
                    groupValue.NotifyToggleOn(this);
                }
            }
            onValueChanged.Invoke(isOnValue);
        }
    }

    /// <summary>Keeps at most one of its toggles on (none only when allowSwitchOff).</summary>
    public class ToggleGroup : MonoBehaviour
    {
        [SerializeField] private bool allowSwitchOffValue;
        private readonly List<Toggle> toggles = new List<Toggle>();

        public bool allowSwitchOff
        {
            get => allowSwitchOffValue;
            set => allowSwitchOffValue = value;
        }

        /// <summary>The member toggles that are on.</summary>
        public IEnumerable<Toggle> ActiveToggles() => toggles.Where(t => t != null && t.isOn).ToList();

        /// <summary>Turns every other member off, because this one was turned on.</summary>
        public void NotifyToggleOn(Toggle toggle)
        {
            foreach (Toggle other in toggles.ToList())
            {
                if (other != toggle && other != null) other.isOn = false;
            }
        }

        internal void RegisterToggle(Toggle toggle)
        {
            if (!toggles.Contains(toggle)) toggles.Add(toggle);
        }

        internal void UnregisterToggle(Toggle toggle) => toggles.Remove(toggle);

        internal bool AnyTogglesOn() => toggles.Any(t => t != null && t.isOn);

        /// <summary>At start a group that does not allow switching off turns its first toggle on if none is.</summary>
        private void Start()
        {
            if (!allowSwitchOffValue && !AnyTogglesOn() && toggles.Count > 0) toggles[0].isOn = true;
        }
    }

    /// <summary>A slider control (only referenced as a type by the project).</summary>
    public class Slider : Selectable
    {
    }
}
