/*
 * A component that iTweenUtil attaches to a rect it slides. It stores the rect's home anchored
 * position and receives iTween's onupdate messages, writing each interpolated Vector2 to
 * anchoredPosition.
 */
using UnityEngine;

namespace ZenbeNia.Utils
{
  public class iTweenUtilObject : MonoBehaviour
  {
    private Vector2 originalAnchoredPosition;

    /// <summary>
    /// Called by name on every tween step; it looks up the RectTransform each time.
    /// </summary>
    public void itweenRectUpdate(Vector2 newPos)
    {
      this.GetComponent<RectTransform>().anchoredPosition = newPos;
    }

    public Vector2 OriginalAnchoredPosition
    {
      get { return originalAnchoredPosition; }
      set { originalAnchoredPosition = value; }
    }
  }
}
