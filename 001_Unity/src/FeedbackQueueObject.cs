/*
 * Component that only holds an integer queue key set in the inspector.
 */
using UnityEngine;

public class FeedbackQueueObject : MonoBehaviour
{
    public int queueKey;
}
