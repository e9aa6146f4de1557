// Stand-in for Unity's UI graphics and canvas helpers (UnityEngine.UI: Graphic, Image, Text, CanvasScaler,
// GridLayoutGroup, GraphicRaycaster): graphics keep their colour, sprite, fill and text (nothing is drawn), the grid
// places its children, and the raycaster finds the graphics under a screen point.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Base of the visible UI elements: a colour and whether the element catches the pointer.</summary>
    public abstract class Graphic : MonoBehaviour
    {
        [SerializeField] private Color colorValue = Color.white;
        [SerializeField] private bool raycastTargetValue = true;

        public virtual Color color
        {
            get => colorValue;
            set => colorValue = value;
        }

        /// <summary>Whether the pointer hits this element (GraphicRaycaster).</summary>
        public virtual bool raycastTarget
        {
            get => raycastTargetValue;
            set => raycastTargetValue = value;
        }

        public RectTransform rectTransform => transform as RectTransform;
    }

    /// <summary>A sprite drawn in a rect, with a fill amount for radial or bar fills.</summary>
    public class Image : Graphic
    {
        [SerializeField] private Sprite spriteValue;
        [SerializeField] private float fillAmountValue = 1f;

        public Sprite sprite
        {
            get => spriteValue;
            set => spriteValue = value;
        }

        /// <summary>The shown part of a filled image, within [0, 1].</summary>
        public float fillAmount
        {
            get => fillAmountValue;
            set => fillAmountValue = Mathf.Clamp01(value);
        }
    }

    /// <summary>A legacy UI text.</summary>
    public class Text : Graphic
    {
        [SerializeField] private string textValue = "";

        public string text
        {
            get => textValue;
            set => textValue = value ?? "";
        }
    }

    /// <summary>The canvas scaler's settings (the host builds the canvas at the screen size, scale 1).</summary>
    public class CanvasScaler : MonoBehaviour
    {
        [SerializeField] private Vector2 referenceResolutionValue = new Vector2(800f, 600f);

        public Vector2 referenceResolution
        {
            get => referenceResolutionValue;
            set => referenceResolutionValue = value;
        }
    }

    /// <summary>
    /// Lays out its active children in a grid of cellSize cells separated by spacing, row by row from the upper-left
    /// corner of its rect, as many columns as fit its width (at least one). Done when enabled and every LateUpdate.
    /// </summary>
    public class GridLayoutGroup : MonoBehaviour
    {
        [SerializeField] private Vector2 cellSizeValue = new Vector2(100f, 100f);
        [SerializeField] private Vector2 spacingValue;

        public Vector2 cellSize
        {
            get => cellSizeValue;
            set => cellSizeValue = value;
        }

        public Vector2 spacing
        {
            get => spacingValue;
            set => spacingValue = value;
        }

        private void OnEnable() => Arrange();

        private void LateUpdate() => Arrange();

        private void Arrange()
        {
            if (!(transform is RectTransform rt)) return;
            List<RectTransform> cells = new List<RectTransform>();
            foreach (Transform child in rt)
            {
                if (child is RectTransform crt && child.gameObject.activeSelf && !child.isDestroyed) cells.Add(crt);
            }
            Rect area = rt.rect;
            float stepX = cellSizeValue.x + spacingValue.x;
            float stepY = cellSizeValue.y + spacingValue.y;
            int columns = stepX > 0f ? Mathf.Max(1, Mathf.FloorToInt((area.width + spacingValue.x + 0.001f) / stepX)) : 1;
            for (int i = 0; i < cells.Count; i++)
            {
                RectTransform cell = cells[i];
                int column = i % columns;
                int row = i / columns;
                Vector2 centre = new Vector2(
                    area.xMin + column * stepX + cellSizeValue.x * 0.5f,
                    area.yMax - row * stepY - cellSizeValue.y * 0.5f);
                cell.sizeDelta = cellSizeValue;
                Vector2 pivotOffset = new Vector2((cell.pivot.x - 0.5f) * cellSizeValue.x, (cell.pivot.y - 0.5f) * cellSizeValue.y);
                cell.localPosition = new Vector3(centre.x + pivotOffset.x, centre.y + pivotOffset.y, cell.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Finds the graphics of its canvas under a screen point: active, enabled graphics with raycastTarget whose
    /// rect contains the point and that are not below a CanvasGroup with blocksRaycasts off. Graphics of a nested
    /// canvas belong to that canvas. Sits on the canvas object.
    /// </summary>
    public class GraphicRaycaster : MonoBehaviour
    {
        private readonly Vector3[] corners = new Vector3[4];

        internal bool IsOverlay
        {
            get
            {
                Canvas canvas = GetComponent<Canvas>();
                return canvas == null || canvas.EventCamera == null;
            }
        }

        /// <summary>Appends the hits, topmost first (highest depth first).</summary>
        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null || !canvas.isActiveAndEnabled) return;
            List<RaycastResult> hits = new List<RaycastResult>();
            int depth = 0;
            Walk(canvas.transform, canvas, eventData.position, ref depth, hits);
            resultAppendList.AddRange(hits.OrderByDescending(h => h.depth));
        }

        /// <summary>Visits the subtree in draw order (parents before children), numbering the graphics as drawn.</summary>
        private void Walk(Transform t, Canvas canvas, Vector2 point, ref int depth, List<RaycastResult> hits)
        {
            GameObject go = t.gameObject;
            if (!go.activeInHierarchy) return;
            if (t != canvas.transform)
            {
                Canvas nested = go.GetComponent<Canvas>();
                if (nested != null && nested.enabled) return;
            }
            CanvasGroup group = go.GetComponent<CanvasGroup>();
            if (group != null && group.enabled && !group.blocksRaycasts) return;
            foreach (Graphic graphic in go.GetComponents<Graphic>())
            {
                if (!graphic.isActiveAndEnabled) continue;
                int graphicDepth = depth++;
                if (!graphic.raycastTarget || !Contains(graphic.rectTransform, canvas.EventCamera, point)) continue;
                hits.Add(new RaycastResult
                {
                    gameObject = go,
                    depth = graphicDepth,
                    sortingLayer = 0,
                    sortingOrder = canvas.sortingOrder,
                    module = this,
                });
            }
            foreach (Transform child in t) Walk(child, canvas, point, ref depth, hits);
        }

        private bool Contains(RectTransform rt, Camera cam, Vector2 point)
        {
            if (rt == null) return false;
            rt.GetWorldCorners(corners);
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (Vector3 corner in corners)
            {
                Vector2 p = cam == null ? new Vector2(corner.x, corner.y) : (Vector2)cam.WorldToScreenPoint(corner);
                minX = Mathf.Min(minX, p.x);
                minY = Mathf.Min(minY, p.y);
                maxX = Mathf.Max(maxX, p.x);
                maxY = Mathf.Max(maxY, p.y);
            }
            return point.x >= minX && point.x <= maxX && point.y >= minY && point.y <= maxY;
        }
    }
}
