using UnityEngine;

/// <summary>
/// Reacts to projectiles on the Projectile layer with a chance-based impact effect, sound and
/// hit-point loss, optionally swapping in a replacement at zero.
/// </summary>
public class ProjectileCollisionDetector : MonoBehaviour
{
    public GameObject objectToInstantiate;  // Das Objekt, das instanziiert wird
    public Vector2 randomScaleRange = new Vector2(0.3f, 1f);  // Zufälliger Skalierungs-Bereich für X und Y
    public int healthPoints = 1;  // Lebenspunkte des Objekts
    public float chanceSomethingHappens = 0.5f;  // Chance für die Instanziierung von objectToInstantiate
    public bool replaceOnDeath = false;  // Option, um das Objekt zu deaktivieren und ein anderes zu aktivieren
    public GameObject originalObject;  // Das Originalobjekt (dieses Skript)
    public GameObject replaceObject;   // Das Objekt, das nach dem Tod aktiviert wird
    public AudioSource defaultSound; // Default (looping) Sound
    public AudioSource stopSound;    // Sound ist Stopsound
    public AudioSource hitSound;      // Ertönt bei jedem Hit.
    public Animator animator;        // optionaler Animator -> deaktiviert nach Zerstörung
    private bool isPlaying = true; // Zustand, um zu prüfen, ob der Defaultsound gestartet ist.

    void OnTriggerEnter(Collider other)
    {
        // Prüfen, ob das geschlagene Objekt auf dem Projectile-Layer liegt
        if (other.gameObject.layer == LayerMask.NameToLayer("Projectile"))
        {
            // Trefferchance prüfen
            if(Random.Range(0f, 1f) > chanceSomethingHappens) {
                // With chanceSomethingHappens 0.5 about half the hits are ignored entirely,
                // including the hit-point loss.
                return;
            }
            // Position und Rotation für den Bullet-Impact berechnen
            Vector3 hitPosition = other.transform.position;
            // The effect is offset vertically by -0.4 to +1 units so repeated impacts do not stack
            // in one place.
            Vector3 newPosition = new Vector3(
                hitPosition.x,
                hitPosition.y + Random.Range(-0.4f, 1f),  // Zufälliger Offset für die Y-Achse
                hitPosition.z
            );

            // Berechne die Flugrichtung des Projektils und nutze sie für die Rotation
            Vector3 bulletDirection = other.transform.forward; // Richtung, in die das Projektil fliegt
            // Fails to give a useful rotation if the projectile has a zero forward vector.
            Quaternion lookRotation = Quaternion.LookRotation(bulletDirection); // Blickt in Richtung des Projektils

            // Zufällige Drehung um die eigene Achse (Z-Achse)
            Quaternion randomRotation = Quaternion.AngleAxis(Random.Range(0f, 360f), bulletDirection);

            // Kombiniere die beiden Rotationen:
            Quaternion newRotation = lookRotation * randomRotation;  // Kombinieren von Blickrichtung und Zufallsdrehung
            if(hitSound) {
                hitSound.pitch = Random.Range(0.8f, 1.3f);
                hitSound.volume = Random.Range(0.7f, 1f);
                hitSound.Play();
            }

            // Instanziierung des neuen Objekts bei der neuen Position und Rotation
            if (objectToInstantiate)
            {
                GameObject hit = Instantiate(objectToInstantiate, newPosition, newRotation);

                // Zufällige Skalierung für die Hit-Impact-Wölkchen
                float randomScale = Random.Range(randomScaleRange.x, randomScaleRange.y);
                // Uniform scale, e.g. range 0.3 to 1 may give 0.65 on every axis.
                hit.transform.localScale = Vector3.one * randomScale;
            }

            // Nachdem es ein Projektil erwischt hat, verringert sich die Lebenspunkte
            healthPoints--;
            // Wenn die Lebenspunkte 0 erreichen, aktiviere den Ersatz
            if (healthPoints < 1)
            {
                // The death branch runs on every later hit too, since health keeps dropping;
                // isPlaying keeps the stop sound to once.
                if (stopSound && isPlaying)
                {
                    // Stoppe den Default-Sound und starte den Stop-Sound
                    if (defaultSound)
                    {
                        defaultSound.Stop();
                    }
                    stopSound.Play();
                    isPlaying = false;  // Verhindert, dass der Stop-Sound mehrfach abgespielt wird
                }
                if (replaceOnDeath)
                {
                    // Both objects must be assigned when replaceOnDeath is set.
                    originalObject.SetActive(false);  // Deaktiviert das Originalobjekt
                    replaceObject.SetActive(true);    // Aktiviert das Ersatzobjekt
                }
                //Animator deaktivieren, wenn einer existiert
                if(animator) {
                    animator.enabled = false;
                }
            }


        }
    }
}
