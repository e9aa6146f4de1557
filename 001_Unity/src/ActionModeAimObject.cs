/*
 * Fades the alpha of the first child Image in or out over fadeTime seconds using LeanTween. Each
 * call cancels any running tween on this object first, so a show and a hide issued close together
 * never fight over the alpha.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionModeAimObject : MonoBehaviour
{
    private float fadeTime = 0.3f;
    Image image;

    private void Awake()
    {
        image = GetComponentInChildren<Image>();
    }

    public void showObject()
    {
        gameObject.SetActive(true);
        LeanTween.cancel(this.gameObject);
        // Starts from the current alpha, so an interrupted fade continues from where it stopped
        // instead of jumping.
        LeanTween.value(this.gameObject, image.color.a, 1, fadeTime).setOnUpdate((val) =>
        {
            Color c = image.color;
            c.a = val;
            image.color = c;
        });
    }

    public void hideObject()
    {
        LeanTween.cancel(this.gameObject);
        LeanTween.value(this.gameObject, image.color.a, 0, fadeTime).setOnUpdate((val) =>
        {
            Color c = image.color;
            c.a = val;
            image.color = c;
        });
    }
}
