/*
 * Plays visual effects and MMF_Player feedbacks requested through the event bus. Awake indexes
 * effect prefabs from Resources by EffectId, and OnPlayEffectEvent instantiates the matching
 * prefab at the event's position and rotation and lets it play. Feedback requests are queued per
 * integer key in OnPlayFeedbackEvent and drained a limited number per frame in Update, taking
 * turns across keys so one busy key cannot hold back the others. Both handlers are registered only
 * between OnEnable and OnDisable. ShowDevMenuEvent carries the show mode that DevHandler reads.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using System.Collections.Generic;
using UnityEngine;

public class ShowDevMenuEvent : GameEvent
{
    ShowType showType;

    public ShowDevMenuEvent(ShowType showType)
    {
        this.showType = showType;
    }

    public ShowType ShowType => showType;
}

public class EffectHandler : MonoBehaviour
{
    Dictionary<EffectId,AbstractEffectObject> effectObjects = new Dictionary<EffectId,AbstractEffectObject>();

    /// <summary>
    /// OnPlayFeedbackEvent never checks this cap; it is only reported through isFeedbackQueueFull.
    /// </summary>
    int maxNumberOfFeedbacksInEachQueue = 50;
    int nbrOfFeebacksToPlayEachFrame = 10;

    Dictionary<int,Queue<MMF_Player>> feedbackQueues = new Dictionary<int,Queue<MMF_Player>>();
    
    private static EffectHandler myInstance;
    /// <summary>
    /// Lazily found in the scene and cached; it is searched for again once the cached handler is
    /// destroyed, and it is null when none exists.
    /// </summary>
    public static EffectHandler instance
    {
        get
        {
            if(myInstance == null)
            {
                myInstance = FindFirstObjectByType<EffectHandler>();
            }
            return myInstance;
        }
    }

    void Awake()
    {
        effectObjects.Clear();
        AbstractEffectObject[] loadedEffectObjects = Resources.LoadAll<AbstractEffectObject>("EffectObjects");
        foreach(AbstractEffectObject loadedEffectObject in loadedEffectObjects)
        {
            // Dictionary.Add throws if two loaded prefabs share an EffectId.
            effectObjects.Add(loadedEffectObject.EffectId, loadedEffectObject);
        }
    }

    void Update()
    {
        handlePlayingFeedbacks();
    }

    public bool isFeedbackQueueFull(int feedbackKey)
    {
        if(feedbackKey < 0) {return false;}
        return feedbackQueues.ContainsKey(feedbackKey) && feedbackQueues[feedbackKey].Count >= maxNumberOfFeedbacksInEachQueue;
    }

    void handlePlayingFeedbacks()
    {
        int nbrOfFeedbacksPlayedThisFrame = 0;
        bool done = false;
        while(!done)
        {
            bool foundOne = false;
            // Each pass plays at most one feedback per key and iterates a copy of the keys, so a
            // key added to the dictionary meanwhile cannot break the enumeration. The frame cap
            // ends the loop only after the current pass has finished.
            foreach(int key in new List<int>(feedbackQueues.Keys))
            {
                if(feedbackQueues[key].Count > 0)
                {
                    MMF_Player feedbackToPlay = feedbackQueues[key].Dequeue();
                    feedbackToPlay.gameObject.SetActive(true);
                    feedbackToPlay.PlayFeedbacks();
                    nbrOfFeedbacksPlayedThisFrame++;
                    foundOne = true;
                    if(nbrOfFeedbacksPlayedThisFrame >= nbrOfFeebacksToPlayEachFrame)
                    {
                        done = true;
                    }
                }
            }
            if(!foundOne)
            {
                done = true;
            }
        }
    }

    void OnPlayEffectEvent(PlayEffectEvent e)
    {
        // Throws KeyNotFoundException if no loaded prefab has this EffectId.
        AbstractEffectObject effectObject = Instantiate(effectObjects[e.EffectId]);
        effectObject.transform.position = e.Position;
        effectObject.transform.rotation = e.Rotation;
        effectObject.playEffect(e);
    }

    void OnPlayFeedbackEvent(PlayFeedbackEvent e)
    {
        int feedbackKey = e.FeedbackKey;
        if(!feedbackQueues.ContainsKey(feedbackKey))
        {
            feedbackQueues.Add(feedbackKey, new Queue<MMF_Player>());
        }
        feedbackQueues[feedbackKey].Enqueue(e.Feedback);
    }

    void OnEnable()
    {
        Events.instance.AddListener<PlayEffectEvent>(OnPlayEffectEvent);
        Events.instance.AddListener<PlayFeedbackEvent>(OnPlayFeedbackEvent);
    }

    void OnDisable()
    {
        Events.instance.RemoveListener<PlayEffectEvent>(OnPlayEffectEvent);
        Events.instance.RemoveListener<PlayFeedbackEvent>(OnPlayFeedbackEvent);
    }
}
