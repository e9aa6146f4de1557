using UnityEngine;

/// <summary>
/// Randomly varies two particle systems' emission together at random intervals, sometimes switching
/// it off.
/// </summary>
public class RandomParticleRate : MonoBehaviour {
    [SerializeField]
    GameObject mainParticleObject;
    [SerializeField]
    GameObject sub1ParticleObject;
    ParticleSystem particleSystem_Main;
    ParticleSystem particleSystem_Sub1;
    private float timer;
    [SerializeField]
    private float minRate = 10f;         // Minimaler Emissionswert
    [SerializeField]
    private float maxRate = 50f;         // Maximaler Emissionswert
    [SerializeField]
    private float minInterval = 0.5f;    // Minimale Zeit in Sekunden zwischen Zufallsänderungen
    [SerializeField]
    private float maxInterval = 2f;      // Maximaler Zeitintervall für Zufallsänderungen
    [SerializeField]
    [Range(0f, 1f)]
    private float zeroEmissionChance = 0.2f;  // Wahrscheinlichkeit, dass die Emission auf 0 gesetzt wird

    void Start() {
        // Partikelsystem-Komponente aus dem GameObjekt holen
        particleSystem_Main = mainParticleObject.GetComponent<ParticleSystem>();
        // Both objects must hold a ParticleSystem; a missing one fails later in SetRandomRate.
        particleSystem_Sub1 = sub1ParticleObject.GetComponent<ParticleSystem>();

        // Starte den ersten Zufallswert für die Emissionsrate
        SetRandomRate();

        // Starte die Timer-Logik
        timer = Random.Range(minInterval, maxInterval);
    }

    void Update() {
        // Timer runterzählen
        timer -= Time.deltaTime;

        // Wenn der Timer abgelaufen ist, neuen Zufallswert setzen
        if(timer <= 0) {
            // Timer counts scaled time, so changes pause when time scale is zero.
            SetRandomRate();
            // Timer für den nächsten Änderungszeitpunkt setzen
            timer = Random.Range(minInterval, maxInterval);
        }
    }

    // Funktion zum Setzen einer zufälligen Emission mit Range
    void SetRandomRate() {

        // Emission modules are handles to the systems, so setting their rate applies directly.
        var emissionModule = particleSystem_Main.emission;
        var emissionModule1 = particleSystem_Sub1.emission;
        float randomValue;

        // Chance, die Emission auf 0 zu setzen
        if(UnityEngine.Random.value < zeroEmissionChance) {
            // With zeroEmissionChance 0.2, about one change in five turns emission off.
            randomValue = 0f;  // Emission auf 0 setzen
        }
        else {
            // Zufällige Emissionsrate zwischen minRate und maxRate
            randomValue = Random.Range(minRate, maxRate);
        }

        // Both systems always share the same rate.
        emissionModule.rateOverTime = randomValue;
        emissionModule1.rateOverTime = randomValue;
    }
}
