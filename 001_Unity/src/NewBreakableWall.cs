/*
 * Records each child of the child transform named "Breakables" with its local position at Start,
 * then on request deactivates the ones lying within a distance of a world point.
 * DisableBreakablesInRange depends on the array Start builds and measures distance in the parent's
 * local space.
 */
using UnityEngine;

public class NewBreakableWall : MonoBehaviour
{
    [System.Serializable]
    public struct BreakableData
    {
        public GameObject breakableObject;
        public Vector3 localPosition;
    }

    public BreakableData[] breakableItems;

    void Start()
    {
        Transform breakablesParent = transform.Find("Breakables");

        if (breakablesParent != null)
        {
            int childCount = breakablesParent.childCount;
            // Replaces any array set in the Inspector; index i matches child order i.
            breakableItems = new BreakableData[childCount];

            for (int i = 0; i < childCount; i++)
            {
                Transform child = breakablesParent.GetChild(i);
                breakableItems[i] = new BreakableData
                {
                    breakableObject = child.gameObject,
                    localPosition = child.localPosition
                };
            }
        }
        else
        {
            Debug.LogWarning("No child object named 'breakables' found!");
            // An empty array rather than null, so the loops below run zero times.
            breakableItems = new BreakableData[0];
        }

        Debug.Log($"Stored {breakableItems.Length} breakable items");
        for (int i = 0; i < breakableItems.Length; i++)
        {
            Debug.Log($"Item {i}: Object = {breakableItems[i].breakableObject.name}, " +
                     $"Position = {breakableItems[i].localPosition}");
        }
    }

    public void DisableBreakablesInRange(Vector3 checkPosition, float range)
    {
        // Check if breakableItems is null or empty
        if (breakableItems == null || breakableItems.Length == 0)
        {
            Debug.LogWarning("No breakable items to check!");
            return;
        }

        Transform breakablesParent = transform.Find("Breakables");

        // Convert the check position to local space of the parent
        Vector3 localCheckPosition = breakablesParent.InverseTransformPoint(checkPosition);

        int disabledCount = 0;
        for (int i = 0; i < breakableItems.Length; i++)
        {
            float distance = Vector3.Distance(localCheckPosition, breakableItems[i].localPosition);
            
            // Objects destroyed since Start compare equal to null and are skipped.
            if (distance <= range && breakableItems[i].breakableObject != null)
            {
                breakableItems[i].breakableObject.SetActive(false);
                disabledCount++;
                Debug.Log($"Disabled {breakableItems[i].breakableObject.name} " +
                         $"at {breakableItems[i].localPosition} - Distance: {distance}");
            }
        }

        Debug.Log($"Disabled {disabledCount} breakable items within range {range} of position {checkPosition}");
    }

}
