// Replacement for the TopDownEngine's managers and engine event (TopDownEngineEvent, TopDownEngineEventTypes,
// GameManager, LevelManager, LayerManager): the engine event goes through MMEventManager; the game manager pauses
// and unpauses time on it; the level manager lists the player characters; the layer manager names layer masks.
using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public enum TopDownEngineEventTypes
    {
        PlayerDeath,
        PauseNoMenu,
        UnPause
    }

    public struct TopDownEngineEvent
    {
        public TopDownEngineEventTypes EventType;
        public Character OriginCharacter;

        public TopDownEngineEvent(TopDownEngineEventTypes eventType, Character originCharacter)
        {
            EventType = eventType;
            OriginCharacter = originCharacter;
        }

        public static void Trigger(TopDownEngineEventTypes eventType, Character originCharacter)
        {
            MMEventManager.TriggerEvent(new TopDownEngineEvent(eventType, originCharacter));
        }
    }

    /// <summary>
    /// Kept across scene loads. PauseNoMenu stops time (timeScale 0) and remembers the scale it had; UnPause puts
    /// that scale back. An UnPause while not paused changes nothing.
    /// </summary>
    public class GameManager : MMPersistentSingleton<GameManager>, MMEventListener<TopDownEngineEvent>
    {
        public bool Paused { get; protected set; }

        protected float _timeScaleBeforePause = 1f;

        public virtual void Pause()
        {
            if (Paused)
            {
                return;
            }
            _timeScaleBeforePause = Time.timeScale;
            Time.timeScale = 0f;
            Paused = true;
        }

        public virtual void UnPause()
        {
            if (!Paused)
            {
                return;
            }
            Time.timeScale = _timeScaleBeforePause;
            Paused = false;
        }

        public virtual void OnMMEvent(TopDownEngineEvent engineEvent)
        {
            switch (engineEvent.EventType)
            {
                case TopDownEngineEventTypes.PauseNoMenu:
                    Pause();
                    break;
                case TopDownEngineEventTypes.UnPause:
                    UnPause();
                    break;
            }
        }

        protected virtual void OnEnable()
        {
            this.MMEventStartListening<TopDownEngineEvent>();
        }

        protected virtual void OnDisable()
        {
            this.MMEventStopListening<TopDownEngineEvent>();
        }
    }

    /// <summary>The level's player characters: those set in SceneCharacters, else every Player character in the scene.</summary>
    public class LevelManager : MMSingleton<LevelManager>
    {
        /// <summary>host: the player characters the scene holds (as the scene would set them).</summary>
        public List<Character> SceneCharacters = new List<Character>();

        protected List<Character> _players;

        /// <summary>The players; filled on first use from SceneCharacters or, when that is empty, from the scene.</summary>
        public List<Character> Players
        {
            get
            {
                if (_players == null || _players.Count == 0)
                {
                    _players = new List<Character>();
                    foreach (Character character in SceneCharacters)
                    {
                        if (character != null)
                        {
                            _players.Add(character);
                        }
                    }
                    if (_players.Count == 0)
                    {
                        foreach (Character character in FindObjectsByType<Character>(FindObjectsSortMode.None))
                        {
                            if (character.CharacterType == Character.CharacterTypes.Player)
                            {
                                _players.Add(character);
                            }
                        }
                    }
                }
                return _players;
            }
        }
    }

    /// <summary>Layer masks by layer name ("Obstacles", "Enemies"); a layer without that name gives an empty mask.</summary>
    public static class LayerManager
    {
        public static LayerMask ObstaclesLayerMask => LayerMask.GetMask("Obstacles");
        public static LayerMask EnemiesLayerMask => LayerMask.GetMask("Enemies");
    }
}
