/*
 * Toggles a container open or closed with the E key while a collider tagged Player is inside this
 * object's trigger. Each toggle plays the matching sound and the Animator state "Open" or "Close".
 * isOpen records the last toggle and starts false, so the first press opens.
 */
using UnityEngine;

public class TempContainer : MonoBehaviour
{
    bool isInsideCollider;
    bool isOpen;

    public AudioSource soundOpenCointainer;
    public AudioSource soundCloseCointainer;
    public Animator animator;

    void Start()
    {
        isOpen = false;
    }

    void Update()
    {
        // GetKeyDown is true only on the frame E goes down, so holding the key toggles once.
        if(Input.GetKeyDown(KeyCode.E)&& isInsideCollider)
        {
            if (isOpen)
            {
                closeCointainer();
            }
            else 
            {
                openCointainer();
            }
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            isInsideCollider = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            isInsideCollider = false;
        }
    }
    void closeCointainer()
    {
        soundCloseCointainer.Play();
        animator.Play("Close");
        isOpen = false;

    }
    void openCointainer()
    {
        soundOpenCointainer.Play();
        animator.Play("Open");
        isOpen = true;
    }
}
