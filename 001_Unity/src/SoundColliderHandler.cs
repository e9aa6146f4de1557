using UnityEngine;

public class SoundColliderHandler : MonoBehaviour
{
    [SerializeField]
    private AudioSource soundToSilence;

    /// <summary>
    /// Volume set in the scene at start, restored when a collider leaves.
    /// </summary>
    private float orgVolume;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        orgVolume = soundToSilence.volume;
    }

    /// <summary>
    /// Runs every physics step while any collider stays inside.
    /// </summary>
    void OnTriggerStay(Collider other){
        soundToSilence.volume = 0;
    }

    void OnTriggerExit(Collider other){
        soundToSilence.volume = orgVolume;
    }

}
