/*
 * Base state action: type chooses when it runs, and performAction does nothing here.
 */
using UnityEngine;

public class HotSpotStateAction : MonoBehaviour
{
    public HotSpotStateActionType type;
    public virtual void performAction(HotSpot hotSpot)
    {
        
    }
}
