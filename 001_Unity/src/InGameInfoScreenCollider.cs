/*
 * Level trigger: when an object tagged "Player" enters, it hides the exclamation mark, plays its
 * feedback and raises ShowInGameInfoScreenEvent with its id. It disables its collider so it fires
 * once, and it destroys its parent two seconds later.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;

public class InGameInfoScreenCollider : MonoBehaviour
{

    public InGameInfoScreenId id;

    public MMF_Player feedback_player;

    public GameObject exclamationMark;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            exclamationMark.SetActive(false);
            feedback_player.PlayFeedbacks();
            Events.instance.Call(new ShowInGameInfoScreenEvent(id));
            Destroy(transform.parent.gameObject, 2f);
            GetComponent<Collider>().enabled = false;
        }
    }
}
