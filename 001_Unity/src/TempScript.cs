/*
 * A MonoBehaviour whose Start and Update are both empty.
 */
using UnityEngine;

public class TempScript : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
