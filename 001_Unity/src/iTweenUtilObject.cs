/*
 * Per-step tween callbacks for a RectTransform, configured through the properties before a tween
 * starts. itweenRectUpdate moves the anchored position. With UseRotation set, it holds FromZAngle
 * until 85% of the way from StartToMoveFromPos to OriginalAnchoredPosition, then turns toward
 * OriginalAngle. moveRectAndScaleOutUpdate scales the rect by its remaining share of the distance
 * to WantedMoveToWorldPos.
 */
using UnityEngine;

public class iTweenUtilObject : MonoBehaviour
{
    private Vector2 originalAnchoredPosition;
    private Vector3 originalMoveToWorldPos;
    private float originalAngle;
    private Vector3 wantedMoveToWorldPos;
    private bool useRotation;
    private float fromZAngle;
    private UnityEngine.Vector3 startToMoveFromPos;
    private bool hasStartedToRotate;
    private UnityEngine.Vector3 startPosToRotate;
    public void itweenRectUpdate(Vector2 newPos){
        GetComponent<RectTransform>().anchoredPosition = newPos;
        if(useRotation){
            // StartToMoveFromPos is a Vector3 converted to Vector2 here, so its z is dropped.
            float oldDist = Vector2.Distance(startToMoveFromPos, originalAnchoredPosition);
            float newDist = Vector2.Distance(newPos, startToMoveFromPos);
            float distPercent = newDist / oldDist;
            float angleToUse = fromZAngle;
            // Example with start (0,0) and original (100,0): the first step past 0.85, say (90,0),
            // is recorded and the angle stays at FromZAngle. At (95,0) the rotation share is 5/10,
            // halfway to OriginalAngle.
            if(distPercent > 0.85f){
                if(!hasStartedToRotate){
                    hasStartedToRotate = true;
                    startPosToRotate = newPos;
                }
                else{
                    float oldDistForRot = Vector2.Distance(startPosToRotate, originalAnchoredPosition);
                    float newDistForRot = Vector2.Distance(newPos, startPosToRotate);
                    float distPercentForRot = newDistForRot / oldDistForRot;
                    angleToUse = Mathf.Lerp(fromZAngle, originalAngle, distPercentForRot);
                }
            }
            OwnDebugImpl.Log("angleToUse: " + angleToUse);
            GetComponent<RectTransform>().localRotation = 
                Quaternion.Euler(0, 0, angleToUse);
        }
    }
    public void moveRectAndScaleOutUpdate(Vector3 newPos){
        GetComponent<RectTransform>().position = newPos;
        // Scale is the current distance over the starting distance to the target: 10 at start and
        // 4 now gives 0.4 on every axis, reaching 0 at the target.
        Vector3 distPercent = 
            Vector3.Distance(GetComponent<RectTransform>().position, 
                    wantedMoveToWorldPos) 
                / Vector3.Distance(originalMoveToWorldPos, wantedMoveToWorldPos) * Vector3.one;
        GetComponent<RectTransform>().localScale = distPercent;
    }
    
    #region properties
    public Vector2 OriginalAnchoredPosition {
        get => originalAnchoredPosition;
        set => originalAnchoredPosition = value;
    }
    public Vector3 WantedMoveToWorldPos {
        get => wantedMoveToWorldPos;
        set => wantedMoveToWorldPos = value;
    }

    public Vector3 OriginalMoveToWorldPos {
        get => originalMoveToWorldPos;
        set => originalMoveToWorldPos = value;
    }

    public float FromZAngle {
        get => fromZAngle;
        set => fromZAngle = value;
    }

    public bool UseRotation {
        get => useRotation;
        set => useRotation = value;
    }

    public Vector3 StartToMoveFromPos {
        get => startToMoveFromPos;
        set => startToMoveFromPos = value;
    }

    public float OriginalAngle {
        get => originalAngle;
        set => originalAngle = value;
    }

    #endregion
}
