/*
 * Toggles a ceiling's visibility each time something enters this trigger. The first entry hides
 * the ceiling, either instantly by switching its renderer to shadows-only or by tweening the
 * material's alpha to zero with LeanTween. The next entry cancels any running tween and restores
 * full alpha and normal shadow casting. shouldFadeOut records which of the two steps comes next.
 */
using UnityEngine;

public class ShowCeilingHandler : MonoBehaviour
{
    [SerializeField]
    private Renderer ceilingRenderer;

    [SerializeField]
    private bool instantNoFade = false;

    public float fadeDuration = 1.5f;
    bool shouldFadeOut = true;
    Material material;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        if (ceilingRenderer.GetComponent<MeshRenderer>().shadowCastingMode == UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly)
        {
            // A ceiling that already starts as shadows-only counts as hidden, so the first entry
            // shows it.
            shouldFadeOut = false;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (shouldFadeOut)
        {
            if (instantNoFade)
            {
                ceilingRenderer.GetComponent<MeshRenderer>().shadowCastingMode =
                    UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
                shouldFadeOut = false;
            }
            else
            {
                // Renderer.material gives this renderer its own material instance, so the alpha
                // change affects only this ceiling.
                material = ceilingRenderer.material;
                FadeOut();
                shouldFadeOut = false;
            }
        }

        else
        {
            LeanTween.cancel(gameObject);
            if (material != null)
            {
                UpdateAlpha(1f);
            }
            ceilingRenderer.GetComponent<MeshRenderer>().shadowCastingMode =
                UnityEngine.Rendering.ShadowCastingMode.On;
            shouldFadeOut = true;
        }
    }

    void FadeOut()
    {
        LeanTween.value(gameObject, UpdateAlpha, 1f, 0f, fadeDuration)
                 .setEase(LeanTweenType.easeOutQuad);
    }

    void UpdateAlpha(float alpha)
    {
        Color color = material.color;
        color.a = alpha;
        material.color = color;
    }
}
