/*
 * Trigger volume that asks the SceneHandler singleton to load its configured scene when an object
 * tagged Player enters it.
 */
using MoreMountains.Tools;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class LoadSceneCollider : MonoBehaviour {
    public SceneId sceneId;
    private Collider myCollider;

    private void Awake()
    {
        myCollider = GetComponent<Collider>();
    }

    private void OnTriggerEnter(Collider other)
	{
		// Entering colliders with any other tag are ignored.
		if (other.tag== "Player")
		{
            MMSingleton<SceneHandler>.Instance.loadScene(sceneId);
		}
	}
}
