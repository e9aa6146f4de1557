// Stand-in for Unity's Camera, Canvas, RenderMode, CanvasGroup and RectTransformUtility: a perspective camera
// that projects between world and screen (Screen.width x Screen.height pixels), and the UI canvas settings.
using System;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    /// <summary>
    /// A perspective camera looking down its transform's forward axis; fieldOfView is the vertical angle and the
    /// aspect is Screen.width / Screen.height. Nothing is drawn: only the projection is computed.
    /// </summary>
    public class Camera : Behaviour
    {
        [SerializeField] private float fieldOfViewValue = 60f;
        [SerializeField] private float nearClipPlaneValue = 0.3f;

        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in EngineLoop.FindAll<Camera>(false))
                {
                    if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public float fieldOfView
        {
            get => fieldOfViewValue;
            set => fieldOfViewValue = value;
        }

        private static float Aspect => Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;

        private float TanHalfFov => Mathf.Tan(fieldOfViewValue * 0.5f * Mathf.Deg2Rad);

        /// <summary>The ray from the near plane through the screen point (pixels, origin bottom-left).</summary>
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float ndcX = Screen.width > 0 ? pos.x / Screen.width * 2f - 1f : 0f;
            float ndcY = Screen.height > 0 ? pos.y / Screen.height * 2f - 1f : 0f;
            Vector3 local = new Vector3(ndcX * TanHalfFov * Aspect, ndcY * TanHalfFov, 1f);
            Vector3 dir = transform.rotation * local;
            return new Ray(transform.position + dir * nearClipPlaneValue, dir);
        }

        /// <summary>Screen pixels of a world point; z is its distance in front of the camera along forward.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 vp = WorldToViewportPoint(position);
            return new Vector3(vp.x * Screen.width, vp.y * Screen.height, vp.z);
        }

        /// <summary>The world point in viewport units: (0,0) bottom-left, (1,1) top-right; z as WorldToScreenPoint.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float depth = Math.Abs(local.z) < 1e-6f ? 1e-6f : local.z;
            float ndcX = local.x / (depth * TanHalfFov * Aspect);
            float ndcY = local.y / (depth * TanHalfFov);
            return new Vector3((ndcX + 1f) * 0.5f, (ndcY + 1f) * 0.5f, local.z);
        }
    }

    /// <summary>
    /// The root of a UI tree. For ScreenSpaceOverlay the host places the canvas RectTransform at the screen centre
    /// with the screen's size and scale 1, so UI world positions are screen pixels.
    /// </summary>
    public sealed class Canvas : Behaviour
    {
        [SerializeField] private RenderMode renderModeValue = RenderMode.ScreenSpaceOverlay;
        [SerializeField] private Camera worldCameraValue;
        [SerializeField] private int sortingOrderValue;

        public RenderMode renderMode
        {
            get => renderModeValue;
            set => renderModeValue = value;
        }

        /// <summary>The camera of a ScreenSpaceCamera or WorldSpace canvas (the one UI events use).</summary>
        public Camera worldCamera
        {
            get => worldCameraValue;
            set => worldCameraValue = value;
        }

        /// <summary>Draw order among canvases: a higher order is drawn on top and is hit first by raycasts.</summary>
        public int sortingOrder
        {
            get => sortingOrderValue;
            set => sortingOrderValue = value;
        }

        /// <summary>The camera that maps this canvas to the screen, or null when its world positions are pixels.</summary>
        internal Camera EventCamera => renderModeValue == RenderMode.ScreenSpaceOverlay ? null : worldCameraValue;
    }

    /// <summary>Groups a UI subtree: its alpha, whether it can be used and whether it catches the pointer.</summary>
    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] private float alphaValue = 1f;
        [SerializeField] private bool interactableValue = true;
        [SerializeField] private bool blocksRaycastsValue = true;

        /// <summary>Opacity of the subtree, kept within [0, 1].</summary>
        public float alpha
        {
            get => alphaValue;
            set => alphaValue = Mathf.Clamp01(value);
        }

        /// <summary>When false, the Selectables below cannot be used.</summary>
        public bool interactable
        {
            get => interactableValue;
            set => interactableValue = value;
        }

        /// <summary>When false, the graphics below are not hit by the pointer.</summary>
        public bool blocksRaycasts
        {
            get => blocksRaycastsValue;
            set => blocksRaycastsValue = value;
        }
    }

    /// <summary>Conversions between screen pixels and UI rectangles.</summary>
    public static class RectTransformUtility
    {
        /// <summary>
        /// The local point of the rect under the screen point. cam is the canvas camera, null for an overlay canvas
        /// (whose world positions are pixels). False when the screen ray runs parallel to the rect.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out Vector3 world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        /// <summary>The screen point of a world point: through cam, or the point's x and y when cam is null.</summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            if (cam == null) return new Vector2(worldPoint.x, worldPoint.y);
            return cam.WorldToScreenPoint(worldPoint);
        }

        private static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            Ray ray = cam == null
                ? new Ray(new Vector3(screenPoint.x, screenPoint.y, rect.position.z - 100f), Vector3.forward)
                : cam.ScreenPointToRay(screenPoint);
            Vector3 normal = rect.rotation * Vector3.back;
            float facing = Vector3.Dot(normal, ray.direction);
            if (Math.Abs(facing) < 1e-6f) return false;
            float distance = Vector3.Dot(normal, rect.position - ray.origin) / facing;
            worldPoint = ray.GetPoint(distance);
            return true;
        }
    }
}
