/*
 * Plays background music through MMSoundManager and silences it while overrides are active. Awake
 * indexes child MusicObjects by MusicId. Start waits 0.1 s and then fades in one fixed track over
 * 3 s if nothing is playing and no override is active. An override start with a new id fades the
 * current music out over 2 s. An override stop removes its id and retries after 3 s with a 4 s
 * fade-in. Each sound is played with its MusicId as the sound manager ID, so a later fade can
 * target it.
 */
using System.Collections;
using System.Collections.Generic;
using MoreMountains.Tools;
using ZenbeNia;
using UnityEngine;

public class MusicHandler : MonoBehaviour
{
    /// <summary>
    /// A duplicate musicId among the children makes Dictionary.Add throw in Awake.
    /// </summary>
    private Dictionary<MusicId, MusicObject> musicObjects = new Dictionary<MusicId, MusicObject>();
    /// <summary>
    /// MusicId.None here means nothing is playing.
    /// </summary>
    private MusicId currentMusicPlaying;
    /// <summary>
    /// Music may only start while this list is empty; ids are added once, and each stop removes one
    /// entry.
    /// </summary>
    private List<string> overridenIds = new List<string>();

    private void Awake()
    {
        var objects = GetComponentsInChildren<MusicObject>();
        foreach (var o in objects)
        {
            musicObjects.Add(o.musicId, o);
        }
        
    }

    private void Start()
    {
        StartCoroutine(attemptToStartMusic(0.1f, 3f));
    }

    private IEnumerator attemptToStartMusic(float waitTime, float fadeTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Both conditions are checked after the wait, so an override that begins during the delay
        // keeps the music silent.
        if (overridenIds.Count == 0 && currentMusicPlaying == MusicId.None)
        {
            fadeInMusic(MusicId.Subfobia_3, fadeTime);
        }
    }

    private void OnChangeBackgroundMusicEvent(ChangeBackgroundMusicEvent e)
    {
    }

    private void fadeInMusic(MusicId musicId ,float timeToFade)
    {
        // This is set before the lookup, so an id without a MusicObject still counts as playing
        // and blocks later start attempts.
        currentMusicPlaying = musicId;
        if (musicObjects.ContainsKey(musicId))
        {
            var m = musicObjects[musicId];
            MMSoundManagerPlayOptions options = MMSoundManagerPlayOptions.Default;
            // Using the MusicId as the sound ID lets fadeOutCurrentMusic address the same sound
            // later.
            options.ID = (int) musicId;
            options.Fade = true;
            // The volume rises linearly from 0 to the track's configured volume over timeToFade
            // seconds.
            options.FadeInitialVolume = 0f;
            options.Volume = m.volume;
            options.Pitch = m.pitch;
            options.Loop = m.loop;
            options.FadeDuration = timeToFade;
            options.FadeTween = new MMTweenType(MMTween.MMTweenCurve.LinearTween);
            options.Location = Vector3.zero;
            options.MmSoundManagerTrack = MMSoundManager.MMSoundManagerTracks.Music;
            MMSoundManagerSoundPlayEvent.Trigger(m.audioClip,options);
        }
    }
    private void fadeOutCurrentMusic(MusicId musicId, float timeToFade)
    {
        var m = musicObjects[musicId];
        // Fades the sound with this ID to volume 0 over timeToFade seconds using a linear curve.
        MMSoundManagerSoundFadeEvent.Trigger(MMSoundManagerSoundFadeEvent.Modes.PlayFade,(int)musicId,timeToFade,0,new MMTweenType(MMTween.MMTweenCurve.LinearTween));
        currentMusicPlaying = MusicId.None;
    }
    

    private void OnOverrideBackgroundMusicEvent(OverrideBackgroundMusicEvent e)
    {
        if (e.Type == OverrideBackgroundMusicType.StartPlayingOverriden)
        {
            // A repeated start with an id that is already active is ignored.
            if (!overridenIds.Contains(e.OverrideId))
            {
                overridenIds.Add(e.OverrideId);
                // A second, different override finds nothing playing and therefore fades nothing.
                if (currentMusicPlaying != MusicId.None)
                {
                    fadeOutCurrentMusic(currentMusicPlaying, 2f);
                }
            }
        }
        else if (e.Type == OverrideBackgroundMusicType.StopPlayingOverriden)
        {
            // Removing an absent id changes nothing, but a retry is still scheduled; the retry
            // checks the conditions again.
            overridenIds.Remove(e.OverrideId);
            attemptToPlayBackgroundMusic();
        }
    }

    private void attemptToPlayBackgroundMusic()
    {
        // Every stop starts its own coroutine. Example: with overrides A and B active, stopping A
        // finds B still listed after 3 s and does nothing; stopping B then fades the track in over
        // 4 s.
        StartCoroutine(attemptToStartMusic(3f, 4f));
    }

    private void OnEnable()
    {
        Events.instance.AddListener<ChangeBackgroundMusicEvent>(OnChangeBackgroundMusicEvent);
        Events.instance.AddListener<OverrideBackgroundMusicEvent>(OnOverrideBackgroundMusicEvent);
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<ChangeBackgroundMusicEvent>(OnChangeBackgroundMusicEvent);
        Events.instance.RemoveListener<OverrideBackgroundMusicEvent>(OnOverrideBackgroundMusicEvent);
    }
}
