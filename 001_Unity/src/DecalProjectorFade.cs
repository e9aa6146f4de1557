/*
 * Fades a URP decal projector on this object out over fadeDuration seconds, and can destroy the
 * object at the end. Start caches the projector and may call StartFadeOut, which arms fadeTimer.
 * Update then counts fadeTimer down and writes fadeFactor until it reaches zero.
 */
using UnityEngine;
using UnityEngine.Rendering.Universal;

public class DecalProjectorFade : MonoBehaviour
{
    [SerializeField] private float fadeDuration = 2f;
    [SerializeField] private bool fadeOnStart = true;
    [SerializeField] private bool destroyOnComplete = true;
    
    private DecalProjector decalProjector;
    private float fadeTimer = 0f;
    private bool isFading = false;
    
    private void Start()
    {
        decalProjector = GetComponent<DecalProjector>();
        if (decalProjector == null)
        {
            Debug.LogError("No DecalProjector component found on this GameObject!");
            // Disabling the component keeps Update from dereferencing the missing projector every
            // frame.
            enabled = false;
            return;
        }

        // Initialize decal fade factor to 1 (fully visible)
        decalProjector.fadeFactor = 1f;

        // Auto-start fade if enabled
        if (fadeOnStart)
        {
            StartFadeOut();
        }
    }
    
    private void Update()
    {
        if (isFading)
        {
            fadeTimer -= Time.deltaTime;
            // The factor falls linearly from 0.5 to 0. With fadeDuration 2, fadeTimer is 1 after
            // one second, so the factor is Lerp(0, 0.5, 0.5) = 0.25.
            float newFadeValue = Mathf.Lerp(0f, .5f, fadeTimer / fadeDuration);
            decalProjector.fadeFactor = newFadeValue;
            
            if (fadeTimer <= 0f)
            {
                isFading = false;
                decalProjector.fadeFactor = 0f;
                
                if (destroyOnComplete)
                {
                    Destroy(gameObject);
                }
            }
        }
    }
    
    public void StartFadeOut()
    {
        if (decalProjector != null)
        {
            fadeTimer = fadeDuration;
            isFading = true;
        }
    }
    
    public void ResetFade()
    {
        if (decalProjector != null)
        {
            // ResetFade stops the countdown but leaves fadeTimer as it is, and StartFadeOut
            // re-arms the timer.
            isFading = false;
            decalProjector.fadeFactor = 1f;
        }
    }
}
