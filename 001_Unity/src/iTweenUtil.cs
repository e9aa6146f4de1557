/*
 * Static helpers that slide UI RectTransforms on and off screen with iTween. On first use each one
 * attaches an iTweenUtilObject that records the rect's original anchored position and angle, and
 * it computes an off-screen point one canvas reference resolution away from that original. Each
 * then runs an iTween ValueTo whose per-frame values go to an update method on the rect's game
 * object. Move-in calls place the rect off screen before tweening back to the original, move-out
 * calls tween from the current position, and runMoveToQueue hands MoveTo steps to a
 * self-destroying runner.
 */
using System.Collections.Generic;
using ZenbeNia.external.iTween;
using UnityEngine;
using UnityEngine.UI;


public class iTweenUtil
{

    private static Dictionary<string, iTweenUtilObject> iTweenUtilObjects = new Dictionary<string, iTweenUtilObject>();
    private Queue<iTweenObject> queueOfMoveTo = new Queue<iTweenObject>();

    public static void rectMoveOutFromScreen(RectTransform rectTransform, RectMoveOutFromScreenDirection toDirection, float time, string onCompleteName = "", GameObject onCompleteTarget = null)
    {
        iTweenUtil.addITweenUtilObject(rectTransform);
        // Rotation is switched off because the same helper component may still have it on from an
        // earlier rotate-in.
        rectTransform.GetComponent<iTweenUtilObject>().UseRotation = false;

        // Stopping tweens already on the rect keeps two tweens from driving its position at once.
        iTween.Stop(rectTransform.gameObject);

        var toPos = iTweenUtil.getOusideScreenFromDirection(rectTransform, toDirection);

        // ValueTo only interpolates between the two vectors and passes each value to
        // itweenRectUpdate on the rect's own object; nothing is moved directly here.
        var hash = iTween.Hash(
            "from", rectTransform.anchoredPosition,
            "to", toPos,
            "time", time,
            "easetype", "easeInQuad",
            "onupdatetarget", rectTransform.gameObject,
            "onupdate", "itweenRectUpdate");
        // Add oncomplete params
        if (onCompleteTarget != null)
        {
            // A completion message is added only when a target is given; a method name without a
            // target is ignored.
            hash.Add("oncomplete", onCompleteName);
            hash.Add("oncompletetarget", onCompleteTarget);
            // Since we are moving from where we are, we need to have this before the animation starts due to
            // some events being sent when this animation completes (EndPopupTitleRanks changing scene)
            hash.Add("ignoretimescale", true);
        }

        iTween.ValueTo(
            rectTransform.gameObject,
            hash
        );
    }

    public static void rectMoveInFromScreen(RectTransform rectTransform, RectMoveOutFromScreenDirection fromDirection, float time, string easeType = "easeOutQuad", string onCompleteName = "", GameObject onCompleteTarget = null)
    {
        iTweenUtil.addITweenUtilObject(rectTransform);
        rectTransform.GetComponent<iTweenUtilObject>().UseRotation = false;

        iTween.Stop(rectTransform.gameObject);

        var fromPos = iTweenUtil.getOusideScreenFromDirection(rectTransform, fromDirection);
        // Placed off screen at once, so the rect is already out of view before the first tween
        // update.
        rectTransform.anchoredPosition = fromPos;

        // Tweens back to the position recorded when the helper was first attached, not the current
        // one, so repeated slides return to the same place.
        var hash = iTween.Hash(
            "from", fromPos,
            "to", iTweenUtil.getOriginalAnchoredPosition(rectTransform),
            "time", time,
            "easetype", easeType,
            "onupdatetarget", rectTransform.gameObject,
            "onupdate", "itweenRectUpdate");
        // Add oncomplete params
        if (onCompleteTarget != null)
        {
            hash.Add("oncomplete", onCompleteName);
            hash.Add("oncompletetarget", onCompleteTarget);
            // Since we are moving from where we are, we need to have this before the animation starts due to
            // some events being sent when this animation completes (EndPopupTitleRanks changing scene)
            hash.Add("ignoretimescale", true);
        }

        iTween.ValueTo(
            rectTransform.gameObject,
            hash
        );

    }

    public static void rectMoveInFromScreenAndRotate(
        RectTransform rectTransform,
        RectMoveOutFromScreenDirection fromDirection,
        float time,
        float angleToRotateFrom,
        string onCompleteName = "",
        GameObject onCompleteTarget = null)
    {
        iTweenUtil.addITweenUtilObject(rectTransform);

        var rotateObject = rectTransform.GetComponent<iTweenUtilObject>();
        rotateObject.UseRotation = true;
        rotateObject.FromZAngle = angleToRotateFrom;
        iTween.Stop(rectTransform.gameObject);

        var fromPos = iTweenUtil.getOusideScreenFromDirection(rectTransform, fromDirection);
        // The rotation settings and start point are stored on the helper component before the
        // tween starts.
        rotateObject.StartToMoveFromPos = fromPos;
        rectTransform.anchoredPosition = fromPos;

        var hash = iTween.Hash(
            "from", fromPos,
            "to", iTweenUtil.getOriginalAnchoredPosition(rectTransform),
            "time", time,
            "easetype", "easeOutQuad",
            "onupdatetarget", rectTransform.gameObject,
            "onupdate", "itweenRectUpdate");
        // Add oncomplete params
        if (onCompleteTarget != null)
        {
            hash.Add("oncomplete", onCompleteName);
            hash.Add("oncompletetarget", onCompleteTarget);
            // Since we are moving from where we are, we need to have this before the animation starts due to
            // some events being sent when this animation completes (EndPopupTitleRanks changing scene)
            hash.Add("ignoretimescale", true);
        }

        iTween.ValueTo(
            rectTransform.gameObject,
            hash
        );
    }

    public static void rectMoveAndScaleOutToWorldPos(
        RectTransform rectTransform,
        Vector3 worldPos,
        float time,
        string onCompleteName = "",
        GameObject onCompleteTarget = null
    )
    {
        // Works in world positions: the target is converted to a point on the canvas and the start
        // is the rect's current world position.
        addITweenUtilObject(rectTransform);
        var parentCanvas = rectTransform.GetComponentInParent<Canvas>();
        var worldPosInUI = iTweenUtil.worldToUISpace(worldPos, parentCanvas);
        OwnDebugImpl.Log("Move rectransform to: " + worldPosInUI);

        rectTransform.GetComponent<iTweenUtilObject>().WantedMoveToWorldPos = worldPosInUI;
        rectTransform.GetComponent<iTweenUtilObject>().OriginalMoveToWorldPos = rectTransform.position;
        // The name lets this tween be addressed as moveToWorldPos through iTween's name-based
        // calls.
        var hash = iTween.Hash(
            "name", "moveToWorldPos",
            "from", rectTransform.position,
            "to", worldPosInUI,
            "time", time,
            "easetype", "easeInQuad",
            "onupdatetarget", rectTransform.gameObject,
            "onupdate", "moveRectAndScaleOutUpdate");
        // Add oncomplete params
        if (onCompleteTarget != null)
        {
            hash.Add("oncomplete", onCompleteName);
            hash.Add("oncompletetarget", onCompleteTarget);
            // Since we are moving from where we are, we need to have this before the animation starts due to
            // some events being sent when this animation completes (EndPopupTitleRanks changing scene)
            hash.Add("ignoretimescale", true);
        }

        iTween.ValueTo(
            rectTransform.gameObject,
            hash
        );

    }

    /// <summary>
    /// Gives a world position on the canvas, comparable with rectTransform.position as used for the
    /// tween start above.
    /// </summary>
    public static Vector3 worldToUISpace(Vector3 worldPos, Canvas parentCanvas)
    {
        //Convert the world for screen point so that it can be used with ScreenPointToLocalPointInRectangle function
        Vector3 screenPos = Camera.main.WorldToScreenPoint(worldPos);
        Vector2 movePos;

        //Convert the screenpoint to ui rectangle local point
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parentCanvas.GetComponent<RectTransform>(), screenPos, parentCanvas.worldCamera, out movePos);
        //Convert the local point to world point
        return parentCanvas.transform.TransformPoint(movePos);
    }

    private static void addITweenUtilObject(RectTransform rectTransform)
    {
        // The original position and angle are captured only once, on first use; later calls keep
        // those values even after the rect has moved.
        if (rectTransform.GetComponent<iTweenUtilObject>() == null)
        {
            iTweenUtilObject ituo = rectTransform.gameObject.AddComponent<iTweenUtilObject>();
            ituo.OriginalAnchoredPosition = rectTransform.anchoredPosition;
            ituo.OriginalAngle = rectTransform.eulerAngles.z;
        }
    }

    private static Vector2 getOriginalAnchoredPosition(RectTransform rectTransform)
    {
        var utilObject = rectTransform.GetComponent<iTweenUtilObject>();
        if (utilObject != null)
        {
            return utilObject.OriginalAnchoredPosition;
        }
        // Without the helper component, the original is taken as the anchor point itself.
        return Vector2.zero;
    }

    /// <summary>
    /// The offset is one reference resolution of the parent canvas's scaler, measured from the
    /// original position; e.g. reference 1920x1080 with original (0, 0) gives (0, -1080) for DOWN
    /// and (-1920, 1080) for UPPER_LEFT. Any other direction value returns the original unchanged.
    /// </summary>
    private static Vector2 getOusideScreenFromDirection(RectTransform rectTransform, RectMoveOutFromScreenDirection direction)
    {
        var originalAnchored = iTweenUtil.getOriginalAnchoredPosition(rectTransform);
        // Requires a CanvasScaler on the nearest parent canvas.
        var scaler = rectTransform.GetComponentInParent<Canvas>().GetComponent<CanvasScaler>();
        if (direction == RectMoveOutFromScreenDirection.LEFT)
        {
            originalAnchored.x -= scaler.referenceResolution.x;
        }
        else if (direction == RectMoveOutFromScreenDirection.RIGHT)
        {
            originalAnchored.x += scaler.referenceResolution.x;
        }
        else if (direction == RectMoveOutFromScreenDirection.UP)
        {
            originalAnchored.y += scaler.referenceResolution.y;
        }
        else if (direction == RectMoveOutFromScreenDirection.DOWN)
        {
            originalAnchored.y -= scaler.referenceResolution.y;
        }
        else if (direction == RectMoveOutFromScreenDirection.UPPER_LEFT)
        {
            originalAnchored.x -= scaler.referenceResolution.x;
            originalAnchored.y += scaler.referenceResolution.y;
        }

        return originalAnchored;
    }

    public static void runMoveToQueue(Queue<iTweenObject> queueOfMoveTo, System.Action callback = null, System.Action singleMoveStartCallback = null, System.Action singleMoveDoneCallback = null)
    {
        // A fresh runner object per call, so several queues can run at once; each destroys itself
        // when its queue empties.
        var queueFinderGameObject = new GameObject();
        queueFinderGameObject.name = "MoveToQueueRunner";
        var queueFinderGameObjectInstance = queueFinderGameObject.AddComponent<iTweenQueueMoveToObject>();
        queueFinderGameObjectInstance.startMoveToQueue(queueOfMoveTo, callback, singleMoveStartCallback, singleMoveDoneCallback);
    }
}
