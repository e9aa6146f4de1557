/*
 * Singleton base that clears its cached instance whenever any scene loads, so the next Instance
 * access has to resolve the object again.
 */
using MoreMountains.Tools;
using UnityEngine.SceneManagement;

public class MMSingletonOwn<T> : MMSingleton<T> where T : UnityEngine.Component {
    protected override void Awake()
    {
        base.Awake();
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    private void OnSceneLoaded(Scene arg0, LoadSceneMode arg1)
	{
        _instance = default(T);
	}
    
}
