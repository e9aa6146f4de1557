/*
 * Singleton that outlives scene loads and owns the current GameState. On a SaveGameEvent it saves
 * that state under the QuickSave name. On a LoadGameEvent it replaces the state with the loaded
 * copy and then raises UpdateSceneDueToSavedStateEvent so the scene can apply it.
 */
using MoreMountains.Tools;

using ZenbeNia;

using UnityEngine;
using UnityEngine.SceneManagement;

public class GameStateHandler : MMSingleton<GameStateHandler>
{
    private GameState gameState = new GameState();

    public GameState GameState { get => gameState; set => gameState = value; }
    public bool DemoScreenShouldBeVisible { get => demoScreenShouldBeVisible; set => demoScreenShouldBeVisible = value; }

    private bool demoScreenShouldBeVisible = true;

    private void Start()
    {
        // Detached from its parent first, since DontDestroyOnLoad works on root objects only.
        transform.SetParent(null);
        DontDestroyOnLoad(gameObject);
        // Subscribed in Start, after the game manager's Awake subscription, so on every unload this
        // runs after its listener clear and the save and load listeners are added back.
        SceneManager.sceneUnloaded += OnSceneUnloaded;
    }

    private void OnSceneUnloaded(Scene scene)
    {
        OnEnable();
    }


    private void OnSaveGameEvent(SaveGameEvent e)
    {
        SaveLoad.SaveObject(GameState, "QuickSave", false);
    }

    private void OnLoadGameEvent(LoadGameEvent e)
    {
        // The loaded object replaces the reference outright, so anything still holding the
        // previous GameState keeps the old data.
        GameState = SaveLoad.LoadObject<GameState>("QuickSave", false, true);

        Events.instance.Call(new UpdateSceneDueToSavedStateEvent());
    }

    private void OnEnable()
    {
        Events.instance.AddListener<SaveGameEvent>(OnSaveGameEvent);
        Events.instance.AddListener<LoadGameEvent>(OnLoadGameEvent);
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<SaveGameEvent>(OnSaveGameEvent);
        Events.instance.RemoveListener<LoadGameEvent>(OnLoadGameEvent);
    }

}
