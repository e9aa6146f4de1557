/*
 * A UI panel identified by a StageUIType that shows or hides its objectsToActivate in response to
 * ShowStageUIEvent, optionally fading its CanvasGroup. It listens on Events.instance only while
 * the component is enabled. Activation, and any UpdateStageUIEvent for its type, refreshes the
 * panel and then each collected StageUIChild. Button presses from its own type go to
 * handleStageUIButtonPressed, and IsStageUIVisibleEvent queries are answered through their
 * callback. Subclasses extend it by overriding updateUI, handleStageUIButtonPressed, activateUI or
 * handleEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ZenbeNia.Utils;

namespace ZenbeNia.StageUI
{
  public class StageUI : MonoBehaviour
  {
    public StageUIType stageUIType;
    public List<GameObject> objectsToActivate;
    public bool defaultActivated;
    public bool isEnabled = true;

    /// <summary>
    /// Keyed by buttonId. Dictionary.Add throws if two child buttons share an id other than NONE.
    /// </summary>
    private Dictionary<StageUIButtonId, StageUIButton> stageUIButtons = new Dictionary<StageUIButtonId, StageUIButton>();
    private List<StageUIChild> stageUIChildren = new List<StageUIChild>();
    private bool isActivated = false;
    /// <summary>
    /// The last ShowStageUIEvent that matched this panel; its DoneCallback fires when the panel
    /// deactivates.
    /// </summary>
    private ShowStageUIEvent currentShowStageUIEvent;
    private Canvas myCanvas;
    /// <summary>
    /// The running fade. handleEvent stops it before acting, so a new request does not run
    /// alongside an old fade.
    /// </summary>
    private Coroutine fadeCoroutine;

    protected virtual void Awake()
    {
      // The search starts at the parent, so a Canvas on this object itself is not found.
      myCanvas = GameObjectUtil.findFirstParentObjectOfType<Canvas>(this.gameObject);

      // Passing true includes inactive objects, so buttons under hidden objects are indexed too.
      foreach (StageUIButton stageUIButton in GetComponentsInChildren<StageUIButton>(true))
      {
        if (stageUIButton.buttonId != StageUIButtonId.NONE)
        {
          stageUIButtons.Add(stageUIButton.buttonId, stageUIButton);
        }
      }

      // This runs before the children are collected, so a default activation calls only this
      // panel's updateUI and updates no StageUIChild.
      activateUI(defaultActivated);

      foreach (StageUIChild stageUiChild in GetComponentsInChildren<StageUIChild>(true))
      {
        stageUIChildren.Add(stageUiChild);
      }
    }

    /// <summary>
    /// Adds a CanvasGroup on first use if none exists, so fades work without one set up in the
    /// scene.
    /// </summary>
    private CanvasGroup getMyCanvasGroup()
    {
      CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
      if (canvasGroup == null)
      {
        canvasGroup = this.gameObject.AddComponent<CanvasGroup>();
      }

      return canvasGroup;
    }

    protected void resetFade()
    {
      getMyCanvasGroup().alpha = 1;
    }

    protected virtual void OnEnable()
    {
      // These subscriptions hold only while the component is enabled; OnDisable removes the same
      // handlers.
      Events.instance.AddListener<ShowStageUIEvent>(OnShowStageUI);
      Events.instance.AddListener<IsStageUIVisibleEvent>(OnIsStageUIVisible);
      Events.instance.AddListener<UpdateStageUIEvent>(OnUpdateStageUI);
      Events.instance.AddListener<StageUIButtonPressedEvent>(OnStageUIButtonPressed);
      Events.instance.AddListener<UpdateStageUIEvent>(OnUpdateStageUI);
    }

    protected virtual void OnDisable()
    {
      Events.instance.RemoveListener<ShowStageUIEvent>(OnShowStageUI);
      Events.instance.RemoveListener<IsStageUIVisibleEvent>(OnIsStageUIVisible);
      Events.instance.RemoveListener<UpdateStageUIEvent>(OnUpdateStageUI);
      Events.instance.RemoveListener<StageUIButtonPressedEvent>(OnStageUIButtonPressed);
      Events.instance.RemoveListener<UpdateStageUIEvent>(OnUpdateStageUI);
    }

    private void OnStageUIButtonPressed(StageUIButtonPressedEvent e)
    {
      // Gated by the component's enabled flag. Show and visibility requests are gated by the
      // isEnabled field instead, and update requests by neither.
      if (this.enabled && e.StageUIType == stageUIType)
      {
        handleStageUIButtonPressed(e);
      }
    }

    /// <summary>
    /// Empty hook for subclasses. It is reached only for presses from buttons whose parent StageUI
    /// has this panel's type.
    /// </summary>
    protected virtual void handleStageUIButtonPressed(StageUIButtonPressedEvent e)
    {

    }

    private void OnUpdateStageUI(UpdateStageUIEvent e)
    {
      if (e.StageUIType == stageUIType)
      {
        updateInternal();
      }
    }

    /// <summary>
    /// Updates the panel first, then each collected child in collection order.
    /// </summary>
    private void updateInternal()
    {
      updateUI();
      foreach (StageUIChild stageUIChild in stageUIChildren)
      {
        stageUIChild.updateUI();
      }
    }

    protected virtual void updateUI()
    {

    }

    private void OnIsStageUIVisible(IsStageUIVisibleEvent e)
    {
      // A hidden panel with isEnabled set still answers, with false; a panel with isEnabled
      // cleared does not answer at all.
      if (isEnabled && e.Type == stageUIType)
      {
        e.Callback(isActivated);
      }
    }

    protected virtual void activateUI(bool shouldActivate)
    {
      for (int i = 0; i < objectsToActivate.Count; i++)
      {
        objectsToActivate[i].SetActive(shouldActivate);
      }

      isActivated = shouldActivate;

      if (shouldActivate)
      {
        updateInternal();
      }
      else
      {
        // The null check matters because the default deactivation in Awake runs before any event
        // has arrived.
        if (currentShowStageUIEvent != null && currentShowStageUIEvent.DoneCallback != null)
        {
          currentShowStageUIEvent.DoneCallback();
        }
      }
    }

    private void OnShowStageUI(ShowStageUIEvent e)
    {
      //Check first if object which received event is enabled.
      if (isEnabled)
      {
        //it's either this object, or all ui's which should activate
        if (e.StageUIType == stageUIType || e.StageUIType == StageUIType.All)
        {
          // Stored before handling, so activateUI, including the call at the end of a fade-out,
          // can reach this event's DoneCallback.
          currentShowStageUIEvent = e;
          handleEvent(e);
        }
      }
    }

    protected virtual void handleEvent(ShowStageUIEvent e)
    {
      // Stops any fade in progress. The alpha stays wherever it was until the branch below sets
      // it.
      if (fadeCoroutine != null)
      {
        StopCoroutine(fadeCoroutine);
        fadeCoroutine = null;
      }

      // Fade in: the objects are activated and updated at once with alpha at 0, then the coroutine
      // raises alpha.
      if (e.ShouldBeActivated && e.FadeSpeed > 0)
      {
        activateUI(true);

        getMyCanvasGroup().alpha = 0;
        fadeCoroutine = StartCoroutine(fadeIn(e.FadeSpeed));
      }
      else
      if (e.ShouldBeActivated == false && e.FadeSpeed > 0)
      {
        // Fade out: the objects stay active and isActivated stays true until alpha reaches 0; only
        // then does fadeOut deactivate them.
        fadeCoroutine = StartCoroutine(fadeOut(e.FadeSpeed));
      }
      else
      {
        // Without a fade, alpha is reset to 1, so a panel left half-faded by a stopped coroutine
        // shows fully.
        resetFade();
        activateUI(e.ShouldBeActivated);
      }
    }

    private IEnumerator fadeIn(float fadeInSpeed)
    {
      CanvasGroup canvasGroup = getMyCanvasGroup();

      // The speed is a duration in seconds. With 0.5 at 60 frames per second, each frame adds
      // about 0.033, so alpha reaches 1 after about 30 frames.
      while (canvasGroup.alpha < 1)
      {
        canvasGroup.alpha += Time.deltaTime / fadeInSpeed;
        yield return null;
      }
    }

    private IEnumerator fadeOut(float fadeOutSpeed)
    {
      CanvasGroup canvasGroup = getMyCanvasGroup();

      while (canvasGroup.alpha > 0)
      {
        canvasGroup.alpha -= Time.deltaTime / fadeOutSpeed;
        yield return null;
      }

      // Deactivation happens only after the fade finishes, and it also fires the done callback.
      activateUI(false);
    }

    public bool IsActivated
    {
      get { return isActivated; }
    }

    public ShowStageUIEvent CurrentShowStageUIEvent
    {
      get { return currentShowStageUIEvent; }
    }

    /// <summary>
    /// Lets subclasses look up a child button by its id.
    /// </summary>
    protected Dictionary<StageUIButtonId, StageUIButton> StageUIButtons
    {
      get { return stageUIButtons; }
    }

    /// <summary>
    /// The nearest ancestor Canvas found in Awake, or null if there is none.
    /// </summary>
    public Canvas MyCanvas
    {
      get { return myCanvas; }
      set { myCanvas = value; }
    }
  }
}
