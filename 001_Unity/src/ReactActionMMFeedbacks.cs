using UnityEngine;
using MoreMountains.Feedbacks;
public class ReactActionMMFeedbacks : AbstractReactAction
{
    public MMF_Player feedbackPlayer;
    public Vector2 randomScaleRange = Vector2.zero; // Optionaler zufälliger Skalierungsbereich

   
    public override void ReactOnDamage(DamageData damageData)
    {
        // Only Hit reactions with projectile data move the feedback to the impact point; others
        // play where it is.
        if(Type == ReactOnProjectileType.HIT) {
            if(damageData.projectileDamageData != null) {
                // Kein Partikeleffekt, sondern ein visuelles oder Overlay-Feedback an der Trefferstelle anzeigen
                placeFeedbackOnHit(damageData.projectileDamageData);
            }
        }
        
        // Feedback abspielen, z. B. Overlay-Effekte, Soundeffekte usw.
        feedbackPlayer.PlayFeedbacks();
    }

    void placeFeedbackOnHit(ProjectileDamageData damageData) {

        // Set position and rotation to the hit feedback prefab
        feedbackPlayer.transform.rotation = Quaternion.LookRotation(damageData.hitNormal);
        feedbackPlayer.transform.position = damageData.hitPoint;
        // Optionale Skalierung
        if(randomScaleRange != Vector2.zero) {
            float randomScale = Random.Range(randomScaleRange.x, randomScaleRange.y);
            feedbackPlayer.transform.localScale = Vector3.one * randomScale;
        }
    }
}
