/*
 * Tags an MMF_Player on the same GameObject with a FeedbackId and caches that player in Awake.
 */
using MoreMountains.Feedbacks;
using UnityEngine;

public class FeedbackObject : MonoBehaviour
{
    public FeedbackId feedbackId;
    private MMF_Player feedback;

    public MMF_Player Feedback
    {
        get { return feedback; }
    }

    private void Awake()
    {
        feedback = GetComponent<MMF_Player>();
    }
}
