/*
 * Holds a pole's two wire attachment points. Awake only warns about empty slots.
 * HasValidConnectionPoints is the check other code relies on: it needs exactly two entries, both
 * non-null.
 */
using UnityEngine;

public class TelephonePole : MonoBehaviour
{
    public GameObject[] connectionPoints = new GameObject[2];
    
    void Awake()
    {
        // Validate connection points are assigned
        for (int i = 0; i < 2; i++)
        {
            if (connectionPoints[i] == null)
            {
                Debug.LogWarning($"{name} has no connection point assigned at index {i}!");
            }
        }
    }
    
    public bool HasValidConnectionPoints()
    {
        // An array resized to any length other than two fails here, even if all its entries are
        // set.
        if (connectionPoints.Length != 2)
            return false;
            
        foreach (GameObject point in connectionPoints)
        {
            if (point == null)
                return false;
        }
        return true;
    }
}
