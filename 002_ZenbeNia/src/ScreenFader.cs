/*
 * Fades a full-screen UI Image between black and clear in answer to events from ZenbeNia.Events. A
 * fader accepts only FadeEvents whose StageTransitionObject equals its own. It queues them, and
 * the Idle state starts one at a time. Each event runs through an optional DelayStart wait, its
 * own fade state, an optional DelayComplete wait and HandleCallback, which calls OnFadeDone and
 * returns to Idle. An EndCurrentFadeEvent stored while an event runs decides whether that event's
 * callback is still called.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only a flag that ScreenFader.handleCallback reads: false skips the running event's
/// OnFadeDone, true lets it run. The fader just stores it and leaves the tween alone.
/// </summary>
public class EndCurrentFadeEvent : ZenbeNia.GameEvent
{
    bool shouldCallCallback;

    public EndCurrentFadeEvent(bool shouldCallCallback)
    {
        this.shouldCallCallback = shouldCallCallback;
    }

    public bool ShouldCallCallback
    {
        get { return shouldCallCallback; }
    }
}

/// <summary>
/// Describes one fade request, with its options set before it is raised. FadeState names the state
/// entered once any DelayStart wait ends. A delay of zero or less means no wait.
/// </summary>
public class FadeEvent : ZenbeNia.GameEvent
{
    public delegate void FadeDone();

    FadeDone onFadeDone;
    FadeState fadeState;
    float fadeTime;
    float delayStart;
    float delayComplete;

    /// <summary>
    /// LAST is also ScreenFader's default, so events and faders left at their defaults match.
    /// </summary>
    StageTransitionObject stageTransitionObject = StageTransitionObject.LAST;

    EndCurrentFadeEvent endCurrentFadeEvent;

    /// <summary>
    /// When true, FadeOut starts the tween from the image's present color instead of from clear.
    /// </summary>
    bool keepCurrentColorValue;

    public FadeEvent(FadeState fadeState)
    {
        this.fadeState = fadeState;
        fadeTime = 1f;
    }

    public FadeEvent(FadeState fadeState, float fadeTime)
    {
        this.fadeState = fadeState;
        this.fadeTime = fadeTime;
    }

    public FadeState FadeState
    {
        get { return fadeState; }
    }


    public float FadeTime
    {
        get { return fadeTime; }
        set { fadeTime = value; }
    }

    public float DelayStart
    {
        get { return delayStart; }
        set { delayStart = value; }
    }


    public FadeDone OnFadeDone
    {
        get { return onFadeDone; }
        set { onFadeDone = value; }
    }

    public StageTransitionObject StageTransitionObject
    {
        get { return stageTransitionObject; }
        set { stageTransitionObject = value; }
    }

    public bool KeepCurrentColorValue
    {
        get { return keepCurrentColorValue; }
        set { keepCurrentColorValue = value; }
    }

    public EndCurrentFadeEvent EndCurrentFadeEvent
    {
        get { return endCurrentFadeEvent; }
        set { endCurrentFadeEvent = value; }
    }

    public float DelayComplete
    {
        get { return delayComplete; }
        set { delayComplete = value; }
    }
}


public class ScreenFader : MonoBehaviour
{

    public StageTransitionObject stageTransitionObject = StageTransitionObject.LAST;

    /// <summary>
    /// True starts the image visible and opaque black; false starts it hidden and clear.
    /// </summary>
    public bool shouldBeEnabledOnStart = true;

    ZenbeNia.external.MonsterLove.StateMachine.StateMachine<FadeState> fsm;

    Image FadeImg;

    /// <summary>
    /// Filled by OnFade even while busy and drained by Idle_Update, one event per update.
    /// </summary>
    Queue<FadeEvent> fadeEventQueue = new Queue<FadeEvent>();

    /// <summary>
    /// Shared by DelayStart and DelayComplete as the moment their wait began.
    /// </summary>
    float delayStartTime;

    FadeEvent currentEvent;

    /// <summary>
    /// Cleared in startFadeEvent, so only an EndCurrentFadeEvent that arrives after the event
    /// starts affects its callback.
    /// </summary>
    EndCurrentFadeEvent endCurrentFadeEvent;

    void Awake()
    {
        FadeImg = GetComponent<Image>();

        FadeImg.enabled = shouldBeEnabledOnStart;
        if(shouldBeEnabledOnStart)
        {
            FadeImg.color = Color.black;
        } else
        {
            FadeImg.color = Color.clear;
        }

        // States are served by methods named after each FadeState with _Enter and _Update
        // suffixes. It starts in Idle so the queue is polled at once.
        fsm = ZenbeNia.external.MonsterLove.StateMachine.StateMachine<FadeState>.Initialize(this);
        fsm.ChangeState(FadeState.Idle);
    }

    protected void ChangeState(FadeState newState)
    {
        Debug.Log("ScreenFader: " + stageTransitionObject.ToString() + " changed state to: " + newState.ToString());
        fsm.ChangeState(newState);
    }

    /// <summary>
    /// Starts fully black, then tweens alpha to 0 over FadeTime. fadeInComplete hides the image
    /// once it is transparent.
    /// </summary>
    void FadeIn_Enter()
    {
        FadeImg.color = Color.black;
        FadeImg.enabled = true;

        Color fadeTo = Color.black;
        fadeTo.a = 0f;

        LeanTween.color(FadeImg.rectTransform, fadeTo, currentEvent.FadeTime).setOnComplete(fadeInComplete);
    }

    void fadeInComplete()
    {
        FadeImg.enabled = false;

        if (currentEvent.DelayComplete > 0f)
        {
            fsm.ChangeState(FadeState.DelayComplete);
            return;
        }

        fsm.ChangeState(FadeState.HandleCallback);
    }

    void Idle_Update()
    {
        if (fadeEventQueue.Count > 0)
        {
            startFadeEvent(fadeEventQueue.Dequeue());
        }
    }

    /// <summary>
    /// The callback runs on Enter, and the move to Idle waits for the next Update, so each event's
    /// callback fires once.
    /// </summary>
    void HandleCallback_Enter()
    {
        handleCallback();
    }

    void HandleCallback_Update()
    {
        ChangeState(FadeState.Idle);
    }

    /// <summary>
    /// Turns the screen black at once with no tween, then moves on at the next update.
    /// </summary>
    void FadeOn_Enter()
    {
        FadeImg.color = Color.black;
        FadeImg.enabled = true;
    }

    void FadeOn_Update()
    {
        fsm.ChangeState(FadeState.HandleCallback);
    }

    /// <summary>
    /// Tweens toward opaque black and leaves the image enabled, so the screen stays black after the
    /// fade.
    /// </summary>
    void FadeOut_Enter()
    {
        if (!currentEvent.KeepCurrentColorValue)
        {
            FadeImg.color = Color.clear;
        }

        FadeImg.enabled = true;

        Color fadeTo = Color.black;
        fadeTo.a = 1f;

        LeanTween.color(FadeImg.rectTransform, fadeTo, currentEvent.FadeTime).setOnComplete(fadeOutComplete);
    }

    void fadeOutComplete()
    {
        if(currentEvent.DelayComplete > 0f)
        {
            fsm.ChangeState(FadeState.DelayComplete);
            return;
        }

        fsm.ChangeState(FadeState.HandleCallback);
    }

    void DelayStart_Enter()
    {
        delayStartTime = Time.time;
    }

    void DelayStart_Update()
    {
        // The test is strict: with DelayStart 0.5 entered at Time.time 10.0, it proceeds on the
        // first frame past 10.5. Time.time is scaled game time.
        if (Time.time - delayStartTime > currentEvent.DelayStart)
        {
            ChangeState(currentEvent.FadeState);
        }
    }

    void DelayComplete_Enter()
    {
        delayStartTime = Time.time;
    }

    void DelayComplete_Update()
    {
        if (Time.time - delayStartTime > currentEvent.DelayComplete)
        {
            fsm.ChangeState(FadeState.HandleCallback);
        }
    }

    void handleCallback()
    {
        if (currentEvent.OnFadeDone != null)
        {
            // Calls back unless an EndCurrentFadeEvent with a false flag was stored after this
            // event started.
            if (endCurrentFadeEvent == null || (endCurrentFadeEvent != null && endCurrentFadeEvent.ShouldCallCallback))
            {
                currentEvent.OnFadeDone();
            } 
        }
    }

    // Events
    void OnEnable()
    {
        // Listens only while enabled, so events raised while disabled are never queued.
        ZenbeNia.Events.instance.AddListener<FadeEvent>(OnFade);
        ZenbeNia.Events.instance.AddListener<EndCurrentFadeEvent>(OnEndCurrentFade);
    }

    void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<FadeEvent>(OnFade);
        ZenbeNia.Events.instance.RemoveListener<EndCurrentFadeEvent>(OnEndCurrentFade);
    }

    void OnEndCurrentFade(EndCurrentFadeEvent e)
    {
        endCurrentFadeEvent = e;
    }

    void startFadeEvent(FadeEvent e)
    {
        currentEvent = e;

        endCurrentFadeEvent = null;

        // Zero or negative DelayStart goes straight into the fade state.
        if(e.DelayStart > 0f)
        {
            ChangeState(FadeState.DelayStart);
            return;
        }

        ChangeState(currentEvent.FadeState);
    }

    void OnFade(FadeEvent e)
    {
        // Ignores events meant for other faders.
        if (e.StageTransitionObject != stageTransitionObject) return;
        

        Debug.Log("FadeEvent: " + e.FadeState.ToString());

        fadeEventQueue.Enqueue(e);

        // A busy fader is sent back to Idle when the current event has no callback, so the new
        // event takes over at once; the running tween is stopped as well.
        if(fsm.State != FadeState.Idle)
        {
            if(currentEvent == null || (currentEvent != null && currentEvent.OnFadeDone == null))
            {
                LeanTween.cancel(FadeImg.rectTransform.gameObject);
                ChangeState(FadeState.Idle);
            }
        }
    }
}
