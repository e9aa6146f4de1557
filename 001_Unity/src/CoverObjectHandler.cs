/*
 * Indexes the scene's CoverObject components by coverId in Awake. While enabled, it answers each
 * RemoveCoverObjectEvent by fading the matching cover, and ignores events that name an unknown id.
 */
using System.Collections.Generic;
using ZenbeNia.Utils;
using UnityEngine;

public class CoverObjectHandler: MonoBehaviour
{

    private Dictionary<string, CoverObject> coverObjectsOnScene = new Dictionary<string, CoverObject>();

    private void Awake() {
        populateCoverObjects();
    }

    private void populateCoverObjects(){
        foreach(CoverObject c in GameObjectUtil.getAllObjectsOfTypeInScene<CoverObject>(true)){
            // Each coverId must be unique in the scene, because Add throws on a duplicate key.
            coverObjectsOnScene.Add(c.coverId, c);
        }
    }

     private void OnRemoveCoverObjectEvent(RemoveCoverObjectEvent e)
    {
        if(coverObjectsOnScene.ContainsKey(e.CoverId)){
            coverObjectsOnScene[e.CoverId].FadeOut(e.TimeToFadeOut);
        }
    }
    private void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<RemoveCoverObjectEvent>(OnRemoveCoverObjectEvent);
    }
    private void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<RemoveCoverObjectEvent>(OnRemoveCoverObjectEvent);
    }
}
