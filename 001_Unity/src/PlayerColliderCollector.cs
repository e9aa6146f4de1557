/*
 * Extends the trigger collector so that overlapping IPlayerColliderObject components are sorted
 * into one list per PlayerColliderObjectType. Awake creates a list for every enum value, so every
 * type key exists before any trigger fires. collectCollider adds only objects that report
 * canBeCollected, and removeCollider drops them on exit. The query methods prune inactive or
 * destroyed entries before reading, and the hotspot query also filters by enabled state, distance
 * to the player and free space. A RefreshPlayerColliderCollectorEvent empties the base list and
 * every typed list.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using System.Collections.Generic;
using UnityEngine;

public class PlayerColliderCollector : ColliderCollector
{
    Dictionary<PlayerColliderObjectType, List<IPlayerColliderObject>> currentFoundObjects
        = new Dictionary<PlayerColliderObjectType, List<IPlayerColliderObject>>();
    private Character player;

    private void Awake()
    {
        foreach (PlayerColliderObjectType type in ZenbeNia.Utils.EnumUtil.GetValues<PlayerColliderObjectType>())
        {
            currentFoundObjects.Add(type, new List<IPlayerColliderObject>());
        }
    }


    private void Start()
    {
        player = MainStateHandler.instance.PlayerCharacter;
    }


    protected override void collectCollider(Collider otherCollider)
    {
        base.collectCollider(otherCollider);
        IPlayerColliderObject ip = otherCollider.GetComponent<IPlayerColliderObject>();
        // An object that cannot be collected still enters the base list but not the typed one.
        // Because trigger stay repeats, it is added later once canBeCollected turns true.
        if (ip != null && ip.canBeCollected())
        {
            List<IPlayerColliderObject> objects = currentFoundObjects[ip.getPlayerColliderObjectType()];
            if (!objects.Contains(ip))
            {
                objects.Add(ip);
            }
        }
    }

    protected override void removeCollider(Collider otherCollider)
    {
        base.removeCollider(otherCollider);
        IPlayerColliderObject ip = otherCollider.GetComponent<IPlayerColliderObject>();
        if (ip != null)
        {
            List<IPlayerColliderObject> objects = currentFoundObjects[ip.getPlayerColliderObjectType()];
            if (objects.Contains(ip))
            {
                objects.Remove(ip);
            }
        }
    }



    public bool hasCurrentHotSpot()
    {
        // Counts without pruning first, so entries whose objects were deactivated still count
        // here.
        return currentFoundObjects[PlayerColliderObjectType.HotSpot].Count > 0;
    }

    public T getFirstCurrentColliderObject<T>(PlayerColliderObjectType type)
    {
        // Pruning first guarantees the returned entry has a live, self-active GameObject. The cast
        // throws if the entry is not a T, and an empty list gives default(T).
        removeDisabledObjects(type);
        if (currentFoundObjects[type].Count > 0)
        {
            return (T)currentFoundObjects[type][0];
        }
        return default(T);
    }

    public List<HotSpot> getAllCurrentHotSpotObjects()
    {
        List<HotSpot> result = new List<HotSpot>();
        removeDisabledObjects(PlayerColliderObjectType.HotSpot);
        currentFoundObjects[PlayerColliderObjectType.HotSpot].ForEach(obj =>
        {
            HotSpot hotSpot = obj.getGameObject().GetComponent<HotSpot>();
            // All four checks must pass; isDistanceOk treats a negative MaxDetectDistance as
            // unlimited.
            if (hotSpot.enabled && hotSpot.HotspotEnabled && isDistanceOk(hotSpot) && hotSpot.isFreeSpaceFromPlayerToHotSpot())
            {
                result.Add(hotSpot);
            }
        });
        return result;
    }

    private bool isDistanceOk(HotSpot hotSpot)
    {
        if (hotSpot.MaxDetectDistance < 0)
        {
            return true;
        }

        // With MaxDetectDistance 5, a hotspot centre 4.9 units from the player passes, one at
        // exactly 5 passes and one at 5.1 is dropped.
        return Vector3.Distance(hotSpot.getHotSpotCenter(), player.transform.position) <= hotSpot.MaxDetectDistance;
    }


    private void removeDisabledObjects(PlayerColliderObjectType type)
    {
        // Iterate backwards to safely remove elements from the list
        for (int i = currentFoundObjects[type].Count - 1; i >= 0; i--)
        {
            // Checks activeSelf, unlike the base Update's activeInHierarchy, so an object hidden
            // only by an inactive parent is kept.
            IPlayerColliderObject playerColliderObject = currentFoundObjects[type][i];

            // Check if the object is destroyed, inactive, or its collider is disabled
            if (playerColliderObject == null ||
                playerColliderObject.getGameObject() == null ||
                !playerColliderObject.getGameObject().activeSelf
                )
            {
                currentFoundObjects[type].RemoveAt(i);
            }
        }
    }

    void OnRefreshPlayerColliderCollectorEvent(RefreshPlayerColliderCollectorEvent e)
    {
        CurrentColliderObjects.Clear();
        // Only the lists are emptied and the keys stay, so later lookups by type still find a
        // list.
        foreach (PlayerColliderObjectType type in currentFoundObjects.Keys)
        {
            currentFoundObjects[type].Clear();
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        Events.instance.AddListener<RefreshPlayerColliderCollectorEvent>(OnRefreshPlayerColliderCollectorEvent);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<RefreshPlayerColliderCollectorEvent>(OnRefreshPlayerColliderCollectorEvent);
    }
}
