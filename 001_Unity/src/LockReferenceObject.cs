/*
 * Inspector data linking a key item and a lock item with an unlock feedback.
 */
using MoreMountains.Feedbacks;
using UnityEngine;

public class LockReferenceObject : MonoBehaviour
{
    [SearchableEnumAttribute]
    public ItemId keyItemId;
    [SearchableEnumAttribute]
    public ItemId lockItemId;

    public MMF_Player unlockFeedback;
    
}
