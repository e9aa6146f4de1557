using UnityEngine.EventSystems;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class UIUtils
{
    private static PointerEventData pointerEventData;

    // Method to get any component of type T from all UI elements under the cursor
    public static T findComponentFromUIObjects<T>(Vector2 position) where T : MonoBehaviour
    {
        // Create PointerEventData for the current mouse position
        var eventData = new PointerEventData(EventSystem.current);
        eventData.position = position;

        // Create a list to hold the raycast results
        List<RaycastResult> results = new List<RaycastResult>();

        // Perform the raycast
        EventSystem.current.RaycastAll(eventData, results);

        // Results come in EventSystem raycast order, so the first match is the topmost hit
        // carrying T.
        if (results.Count > 0)
        {
            // Loop through all the results and return the first component of type T
            foreach (var result in results)
            {
                T component = result.gameObject.GetComponent<T>();
                if (component != null)
                {
                    return component; // Return the first found component
                }
            }
        }
        // No UI elements with a component of type T were found under the cursor
        return null;
    }


    // Gets the bottom-left (x,y) and the size (width,height) of the RectTransform in world space
    public static Rect GetWorldRect(RectTransform rectTransform)
    {
        Vector3[] corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);

        // Bottom-left corner is corners[0], Top-right corner is corners[2]
        Vector2 bottomLeft = new Vector2(Mathf.Min(corners[0].x, corners[3].x), Mathf.Min(corners[0].y, corners[1].y));
        Vector2 topRight = new Vector2(Mathf.Max(corners[1].x, corners[2].x), Mathf.Max(corners[2].y, corners[3].y));

        return new Rect(bottomLeft, topRight - bottomLeft);
    }

    // Method to collect all UI elements under the mouse cursor
    public static List<GameObject> GetUIElementsUnderCursor(GraphicRaycaster raycaster)
    {
        // Create a list to hold the raycast results
        List<RaycastResult> results = new List<RaycastResult>();

        // The event data is kept in a static field, so each call overwrites what the previous call
        // stored.
        pointerEventData = new PointerEventData(EventSystem.current)
        {
            position = Input.mousePosition // Cursor position
        };


        // List to store all the raycast results
        List<RaycastResult> raycastResults = new List<RaycastResult>();

        // Perform the raycast
        raycaster.Raycast(pointerEventData, raycastResults);
        results.AddRange(raycastResults);

        // Order results by SortingLayer, SortingOrder, and Depth (dragging priority)
        return results
            .OrderByDescending(r => r.sortingLayer)
            .ThenByDescending(r => r.sortingOrder)
            .ThenByDescending(r => r.depth)
            .Select(r => r.gameObject)  // Select the game object under the mouse
            .Where(g => g != null)      // Skip missing game objects
            .ToList();
    }

    // Method to get the first UI element under the mouse cursor
    public static GameObject GetFirstUIElementAtMousePosition(GraphicRaycaster raycaster)
    {
        List<GameObject> elements = GetUIElementsUnderCursor(raycaster);
        if (elements.Count > 0)
        {
            return elements[0].gameObject;
        }
        return null;
    }

    // Method to get the first UI element of a specific type under the mouse cursor
    public static T GetFirstUIElementAtMousePositionOfType<T>(GraphicRaycaster raycaster)
    {
        List<GameObject> elements = GetUIElementsUnderCursor(raycaster);
        if (elements.Count > 0)
        {
            // Only the topmost element is checked; if it lacks T the result is default even when a
            // lower element has it.
            return elements[0].gameObject.GetComponent<T>();
        }
        return default(T);
    }

    // Method to get AnyUI element in the raycast hit that is of a specific type
    public static T GetAnyUIElementAtMousePositionOfType<T>(GraphicRaycaster raycaster)
    {
        var x = GetUIElementsUnderCursor(raycaster);
        foreach (var elem in x)
        {
            var t = elem.gameObject.GetComponent<T>();
            if (t != null)
            {
                return t;
            }
        }
        return default(T);
    }

    // Method to calculate the overshoot of a RectTransform, so it can be clamped.
    public static Vector2 GetOvershoot(RectTransform rectTransform)
    {
        if (rectTransform == null || rectTransform.GetComponentInParent<Canvas>() == null)
        {
            Debug.LogWarning("RectTransform or Canvas is null or not in Screen Space.");
            return Vector2.zero;
        }

        Canvas c = rectTransform.GetComponentInParent<Canvas>();
        if (!(c.renderMode == RenderMode.ScreenSpaceOverlay || c.renderMode == RenderMode.ScreenSpaceCamera))
        {
            Debug.LogWarning("Canvas must be in Screen Space (Overlay or Camera).");
            return Vector2.zero;
        }

        // Get the corners of the RectTransform
        Vector3[] corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);

        // Convert world corners to screen space
        if (c.renderMode == RenderMode.ScreenSpaceCamera)
        {
            Camera cam = c.worldCamera ?? Camera.main;
            for (int i = 0; i < corners.Length; i++)
            {
                corners[i] = cam.WorldToScreenPoint(corners[i]);
            }
        }

        // Screen boundaries
        float screenWidth = Screen.width;
        float screenHeight = Screen.height;
        float minX = Mathf.Min(corners[0].x, corners[1].x, corners[2].x, corners[3].x);
        float maxX = Mathf.Max(corners[0].x, corners[1].x, corners[2].x, corners[3].x);
        float minY = Mathf.Min(corners[0].y, corners[1].y, corners[2].y, corners[3].y);
        float maxY = Mathf.Max(corners[0].y, corners[1].y, corners[2].y, corners[3].y);

        // Calculate overshoot
        Vector2 overshoot = Vector2.zero;

        // Right or top overshoot wins when the rect is wider or taller than the screen and crosses
        // both edges.
        if (maxX > screenWidth) overshoot.x = maxX - screenWidth;
        else if (minX < 0) overshoot.x = minX;

        if (maxY > screenHeight) overshoot.y = maxY - screenHeight;
        else if (minY < 0) overshoot.y = minY;

        return overshoot;
    }
}
