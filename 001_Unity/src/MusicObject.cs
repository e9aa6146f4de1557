/*
 * Inspector data for one music track, read by MusicHandler to play its clip with this volume,
 * pitch and loop setting.
 */
using UnityEngine;

public class MusicObject : MonoBehaviour {

    public MusicId musicId;
    public AudioClip audioClip;
    public bool loop;
    public float volume = 1f;
    public float pitch = 1f;
}
