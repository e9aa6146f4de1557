/*
 * One child marker of an indicator; showing or hiding it toggles its GameObject unless a subclass
 * overrides this.
 */
using UnityEngine;

public class ExtraInteractObject : MonoBehaviour {

    public ExtraInteractType type;

    public virtual void showIndicator(bool shouldShow)
    {
        gameObject.SetActive(shouldShow);
    }
}
