/*
 * Keeps a list of colliders currently inside this object's trigger. OnTriggerStay adds each
 * collider once through the virtual collectCollider, and OnTriggerExit drops it through
 * removeCollider. Update prunes entries that were destroyed, deactivated or disabled, since those
 * may never raise an exit. Subclasses override the two virtual methods to filter or index entries.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class ColliderCollector : MonoBehaviour
{
    /// <summary>
    /// Holds no duplicates, because collectCollider checks Contains first. The property returns
    /// this same list, so callers can read or clear it.
    /// </summary>
    private List<Collider> currentColliderObjects = new List<Collider>();

    private Collider myCollider;

    private void Awake()
    {
        myCollider = GetComponent<Collider>();
    }

    public List<Collider> CurrentColliderObjects
    {
        get { return currentColliderObjects; }
    }
    public Collider MyCollider
    {
        get { return myCollider; }
        set { myCollider = value; }
    }

    // Update is called once per frame
    void Update()
    {
        // Iterate backwards to safely remove elements from the list
        for (int i = currentColliderObjects.Count - 1; i >= 0; i--)
        {
            Collider col = currentColliderObjects[i];

            // Check if the object is destroyed, inactive, or its collider is disabled
            if (col == null ||
                !col.gameObject.activeInHierarchy ||
                !col.enabled
                )
            {
                currentColliderObjects.RemoveAt(i);
            }
        }

    }

    /// <summary>
    /// Stay fires on every physics step during an overlap, so the same collider arrives repeatedly;
    /// after the first time the add is a no-op.
    /// </summary>
    void OnTriggerStay(Collider otherCollider)
    {
        collectCollider(otherCollider);
    }

    private void OnTriggerExit(Collider otherCollider)
    {
        removeCollider(otherCollider);
    }

    protected virtual void collectCollider(Collider otherCollider)
    {
        if (!currentColliderObjects.Contains(otherCollider))
        {
            currentColliderObjects.Add(otherCollider);
        }
    }

    protected virtual void removeCollider(Collider otherCollider)
    {
        currentColliderObjects.Remove(otherCollider);
    }

    public bool isCollidingWith(Collider otherCollider)
    {
        return currentColliderObjects.Contains(otherCollider);
    }

    public bool hasCollisions()
    {
        return currentColliderObjects.Count > 0;
    }

    protected virtual void OnEnable()
    {
    }
    protected virtual void OnDisable()
    {
    }
}
