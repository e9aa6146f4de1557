/*
 * Fades a cover's material to transparent and records its coverId in shared game state, so a cover
 * removed earlier starts fully transparent. FadeOut registers the id once, and a repeated call
 * with the same id does nothing.
 */
using UnityEngine;

public class CoverObject : MonoBehaviour
{
    public string coverId;
    private Renderer coverRenderer;
    private Material material;

    private void Awake() {
        coverRenderer = GetComponent<Renderer>();
        material = coverRenderer.material;
    }

    void Start()
    {
        updateDueToState();
    }

    private void updateDueToState(){
        if(GameCommon.Instance.GameState.CoverObjectsRemoved.ContainsKey(coverId)){
            UpdateAlpha(0);
        }
    }

    public void FadeOut(float timeToFadeOut){
        if(!GameCommon.Instance.GameState.CoverObjectsRemoved.ContainsKey(coverId)){
            GameCommon.Instance.GameState.CoverObjectsRemoved.Add(coverId, true);
            // Tweens alpha from 1 to 0 over timeToFadeOut seconds, calling UpdateAlpha at each
            // step.
            LeanTween.value(gameObject, UpdateAlpha, 1f, 0f, timeToFadeOut)
            .setEase(LeanTweenType.easeOutQuad);
        }
    }

    private void UpdateAlpha(float alpha)
    {
        Color newColor = material.color;
        newColor.a = alpha;  // Update the alpha channel
        material.color = newColor;  // Apply the new color
    }
}
