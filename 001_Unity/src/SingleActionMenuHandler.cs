/*
 * Shows a single action prompt above a world hot spot. An event carrying a hot spot shows the icon
 * that hot spot asks for and plays the show feedback; one carrying null plays the hide feedback.
 * Each LateUpdate the menu is placed over the hot spot by projecting its world position to the
 * screen and then into canvas space.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;

public class SingleActionMenuHandler : MonoBehaviour
{
    public RectTransform menuObject;
    [SerializeField] private MMF_Player showMenuPlayer;
    [SerializeField] private MMF_Player hideMenuPlayer;
    private RectTransform canvasRectTransform;
    /// <summary>
    /// Keyed by icon type; Dictionary.Add throws if two child icons share a type.
    /// </summary>
    private readonly Dictionary<SingleActionIconType, SingleActionMenuIconObject> iconObjects = new Dictionary<SingleActionIconType, SingleActionMenuIconObject>();
    private CanvasGroup _canvasGroup;
    private ShowSingleActionMenuEvent currentShowSingleActionMenuEvent;
    private Canvas myCanvas;
    private Camera uiCamera;
    private HotSpot currentHotSpot;

    void Awake()
    {
        this._canvasGroup = this.GetComponentInChildren<CanvasGroup>();
        this.myCanvas = this.GetComponentInParent<Canvas>();
        this.uiCamera = this.GetComponentInParent<Camera>();
        this.canvasRectTransform = this.myCanvas.GetComponent<RectTransform>();
        // Starts invisible; alpha is also checked later to tell whether the menu was ever shown.
        this._canvasGroup.alpha = 0f;
        foreach (var item in this.GetComponentsInChildren<SingleActionMenuIconObject>(true))
        {
            this.iconObjects.Add(item.Type, item);
        }
    }

    private void showIconType(SingleActionIconType type)
    {
        foreach (var icon in this.iconObjects.Values)
        {
            icon.gameObject.SetActive(false);
        }
        // A type with no matching icon leaves every icon hidden.
        if (this.iconObjects.ContainsKey(type))
        {
            this.iconObjects[type].gameObject.SetActive(true);
        }
    }

    private void OnShowSingleActionMenuEvent(ShowSingleActionMenuEvent e)
    {
        // Display changes happen only between having and not having a hot spot; a second hot spot
        // while one is active changes no icon or feedback, though it still becomes the tracked
        // event below.
        if (this.currentHotSpot == null && e.HotSpot != null)
        {
            // Show action
            this.currentHotSpot = e.HotSpot;
            this.showIconType(this.currentHotSpot.getWantedSingleUseActionType());
            // Stops and resets a hide still in progress before the show plays.
            this.hideMenuPlayer.StopFeedbacks();
            this.hideMenuPlayer.RestoreInitialValues();
            this.showMenuPlayer.PlayFeedbacks();
            Debug.Log("Show menu");
        }
        else if (this.currentHotSpot != null && e.HotSpot == null)
        {
            // Remove action
            this.currentHotSpot = null;
            // Only hide if we have been showing
            if (this._canvasGroup.alpha != 0)
            {
                this.showMenuPlayer.StopFeedbacks();
                this.showMenuPlayer.RestoreInitialValues();
                this.hideMenuPlayer.PlayFeedbacks();
            }
            Debug.Log("Hide menu");
        }
        // Stored in every case, so LateUpdate follows the latest event's hot spot even when no
        // transition happened.
        this.currentShowSingleActionMenuEvent = e;
    }

    void LateUpdate()
    {
        if (this.currentShowSingleActionMenuEvent != null && this.currentShowSingleActionMenuEvent.HotSpot != null)
        {
            // The world point is projected with the main camera, while the canvas conversion below
            // uses the camera found among the parents.
            var menuObjectPos = RectTransformUtility.WorldToScreenPoint(
                Camera.main,
                this.currentShowSingleActionMenuEvent.HotSpot.transform.position);

            Vector2 localCanvasPos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                this.canvasRectTransform,
                menuObjectPos,
                this.uiCamera,
                out localCanvasPos);

            // Lifts the menu 20 canvas units above the projected point.
            localCanvasPos.y += 20f;
            this.menuObject.localPosition = localCanvasPos;
        }
    }

    private void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<ShowSingleActionMenuEvent>(this.OnShowSingleActionMenuEvent);
    }
    private void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<ShowSingleActionMenuEvent>(this.OnShowSingleActionMenuEvent);
    }
}
