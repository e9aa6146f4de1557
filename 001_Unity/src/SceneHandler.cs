/*
 * Singleton that changes scenes behind a fade. loadScene stores the target name, raises a 0.5 s
 * fade-out with a completion callback and hides the cursor; the callback then loads the stored
 * scene by name. SceneId requests go through a name table. A RestartEvent replaces the game state
 * with a fresh one and reloads the active scene.
 */
using System.Collections.Generic;
using MoreMountains.Tools;
using ZenbeNia;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneHandler : MMSingleton<SceneHandler>
{
    private string wantedSceneNameToLoad;

    private static Dictionary<SceneId,string> sceneNames = new Dictionary<SceneId, string>()
    {
        {SceneId.Inside, "Clean"},
        {SceneId.Outside, "Outside"},
        {SceneId.Demo_1, "Demo1"},
       
    };

    public void loadScene(SceneId sceneId)
    {
        // SceneIds missing from the table are ignored without any fade.
        if (sceneNames.ContainsKey(sceneId))
        {
            loadScene(sceneNames[sceneId]);
        }
    }

    public void loadScene(string sceneName)
    {
        // The name is kept in a field because the fade callback takes no arguments; a second call
        // before the fade ends overwrites it, so the latest name is the one loaded.
        wantedSceneNameToLoad = sceneName;
        FadeEvent e = new FadeEvent(FadeState.FadeOut, 0.5f);
        e.DelayComplete = 0.1f;
        e.OnFadeDone = fadeInBlackScreenDone;
        Events.instance.Call(e);
        Cursor.visible = false;
    }

    private void fadeInBlackScreenDone()
    {
        Debug.Log("fadeInBlackScreenDone");
        SceneManager.LoadScene(wantedSceneNameToLoad);
    }
    private void fadeOutBlackScreenDone()
    {
        Debug.Log("fadeOutBlackScreenDone");
    }
    

    private void OnRestartEvent(RestartEvent e)
    {
        // The fresh GameState is assigned before the reload, so the reloaded scene starts from the
        // new state.
        GameStateHandler.Instance.GameState = new GameState();
        loadScene(SceneManager.GetActiveScene().name);
    }

    private void OnEnable()
    {
        Events.instance.AddListener<RestartEvent>(OnRestartEvent);
    }
    private void OnDisable()
    {
        Events.instance.RemoveListener<RestartEvent>(OnRestartEvent);
    }
}
