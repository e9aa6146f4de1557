/*
 * Plays a clip when a particle collides with this object, through an AudioSource that Start finds
 * or adds. New clips are skipped while the source reports isPlaying, and a missing clip only logs
 * a warning.
 */
using UnityEngine;

public class ShellCollision : MonoBehaviour
{
    public AudioClip soundClip; 
    private AudioSource audioSource;
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        if(audioSource==null)audioSource = gameObject.AddComponent<AudioSource>();
    }
    void Update()
    {

    }
    public void PlayAudio()
    {
        if (soundClip != null)
        {
            if (!audioSource.isPlaying)
            {
                audioSource.PlayOneShot(soundClip);
            }
        }
        else
        {
            Debug.LogWarning("No AudioClip assigned to the script!");
        }
    }
    private void OnParticleCollision(GameObject other)
    {
        PlayAudio();
    }
}
