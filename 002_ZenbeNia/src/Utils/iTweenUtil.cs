/*
 * Slides RectTransforms on or off screen with iTween and starts queued MoveTo sequences. The first
 * slide of a rect attaches an iTweenUtilObject that records the rect's anchored position at that
 * moment. Later slides work from that stored position: they offset it by one reference resolution
 * of the canvas's CanvasScaler to get the off-screen point, and slide back to it. iTween.ValueTo
 * interpolates a Vector2 and sends each step to itweenRectUpdate on the rect, which writes
 * anchoredPosition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using ZenbeNia.external.iTween;

namespace ZenbeNia.Utils
{
  public class iTweenUtil
  {
    private static Dictionary<string, iTweenUtilObject> iTweenUtilObjects = new Dictionary<string, iTweenUtilObject>();

    private Queue<iTweenObject> queueOfMoveTo = new Queue<iTweenObject>();

    public static void rectMoveOutFromScreen(Canvas myCanvas, RectTransform rectTransform, RectMoveOutFromScreenDirection toDirection, float time, string onCompleteName = "", GameObject onCompleteTarget = null)
    {
      addITweenUtilObject(rectTransform);
      // Stops any slide in progress so two tweens do not both write the position; the slide out
      // then starts from wherever the rect is now.
      iTween.Stop(rectTransform.gameObject);

      // For example, a stored position of (0, 0) with a 1920x1080 reference resolution and LEFT
      // gives (-1920, 0).
      Vector2 outsideScreenDirection = getOusideScreenFromDirection(myCanvas, rectTransform, toDirection);
      Hashtable hashTable = iTween.Hash(
          "from", rectTransform.anchoredPosition,
          "to", outsideScreenDirection,
          "time", time,
          "easetype", "easeInQuad",
          "onupdatetarget", rectTransform.gameObject,
          "onupdate", "itweenRectUpdate");

      // oncomplete is attached only when a target is given; a name without a target is ignored.
      if (onCompleteTarget != null)
      {
        hashTable.Add("oncomplete", onCompleteName);
        hashTable.Add("oncompletetarget", onCompleteTarget);
      }

      iTween.ValueTo(rectTransform.gameObject, hashTable);
    }

    public static void rectMoveInFromScreen(Canvas myCanvas, RectTransform rectTransform, RectMoveOutFromScreenDirection fromDirection, float time, string onCompleteName = "", GameObject onCompleteTarget = null)
    {
      addITweenUtilObject(rectTransform);
      iTween.Stop(rectTransform.gameObject);

      Vector2 outsideScreenDirection = getOusideScreenFromDirection(myCanvas, rectTransform, fromDirection);
      // Snaps the rect off screen first, so a slide in always starts from outside, whatever its
      // current position.
      rectTransform.anchoredPosition = outsideScreenDirection;

      // The slide returns to the position recorded on the first slide, not to where the rect was
      // before this call.
      Hashtable hashTable = iTween.Hash(
          "from", outsideScreenDirection,
          "to", getOriginalAnchoredPosition(rectTransform),
          "time", time,
          "easetype", "easeOutQuad",
          "onupdatetarget", rectTransform.gameObject,
          "onupdate", "itweenRectUpdate");

      if (onCompleteTarget != null)
      {
        hashTable.Add("oncomplete", onCompleteName);
        hashTable.Add("oncompletetarget", onCompleteTarget);
      }

      iTween.ValueTo(rectTransform.gameObject, hashTable);
    }

    /// <summary>
    /// Records the position only when the component is first added, and later calls here leave it
    /// unchanged. The first slide should therefore happen while the rect is in its on-screen place.
    /// </summary>
    private static void addITweenUtilObject(RectTransform rectTransform)
    {
      if (rectTransform.GetComponent<iTweenUtilObject>() == null)
      {
        iTweenUtilObject newiTweenUtilObject = rectTransform.gameObject.AddComponent<iTweenUtilObject>();
        newiTweenUtilObject.OriginalAnchoredPosition = rectTransform.anchoredPosition;
      }
    }

    /// <summary>
    /// Falls back to (0, 0) when no iTweenUtilObject is attached; both public slide methods attach
    /// one before calling this.
    /// </summary>
    private static Vector2 getOriginalAnchoredPosition(RectTransform rectTransform)
    {
      iTweenUtilObject iTweenObject = rectTransform.GetComponent<iTweenUtilObject>();

      if (iTweenObject != null)
      {
        return iTweenObject.OriginalAnchoredPosition;
      }
      return Vector2.zero;
    }

    /// <summary>
    /// Offsets use the CanvasScaler reference resolution rather than the actual screen size, and a
    /// direction other than the four listed leaves the position unchanged.
    /// </summary>
    private static Vector2 getOusideScreenFromDirection(Canvas myCanvas, RectTransform rectTransform, RectMoveOutFromScreenDirection direction)
    {
      Vector2 originalPos = getOriginalAnchoredPosition(rectTransform);
      CanvasScaler canvasScaler = myCanvas.GetComponent<CanvasScaler>();

      if (direction == RectMoveOutFromScreenDirection.LEFT)
      {
        originalPos.x -= canvasScaler.referenceResolution.x;
      }
      else
      {
        if (direction == RectMoveOutFromScreenDirection.RIGHT)
        {
          originalPos.x += canvasScaler.referenceResolution.x;
        }
        else
        {
          if (direction == RectMoveOutFromScreenDirection.UP)
          {
            originalPos.y += canvasScaler.referenceResolution.y;
          }
          else
          {
            if (direction == RectMoveOutFromScreenDirection.DOWN)
            {
              originalPos.y -= canvasScaler.referenceResolution.y;
            }
          }
        }
      }

      return originalPos;
    }

    /// <summary>
    /// Creates a new runner object on each call, so several queues can run at once; each runner
    /// destroys itself when its queue empties.
    /// </summary>
    public static void runMoveToQueue(Queue<iTweenObject> queueOfMoveTo, Action callback = null, Action singleMoveStartCallback = null, Action singleMoveDoneCallback = null)
    {
      GameObject itweenQueueMoveToObject = new GameObject();
      itweenQueueMoveToObject.name = "MoveToQueueRunner";
      itweenQueueMoveToObject.AddComponent<iTweenQueueMoveToObject>().startMoveToQueue(queueOfMoveTo, callback, singleMoveStartCallback, singleMoveDoneCallback);
    }
  }
}
