using UnityEngine;

public class ProjectileTest : MonoBehaviour
{
    public NewBreakableWall wall;
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Every frame, breakables in range 3 of this object's position are disabled.
        wall.DisableBreakablesInRange(transform.position, 3);
    }
}
