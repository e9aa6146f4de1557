/*
 * Base for actions a hot spot offers when used. Awake finds the owning HotSpot among the parents,
 * and subclasses report their use type and accepted action types, perform them, and return whether
 * anything happened.
 */
using System.Collections.Generic;
using ZenbeNia.Utils;
using UnityEngine;

public abstract class HotSpotUseAction : MonoBehaviour
{
    private HotSpot hotSpot;
    public HotSpot HotSpot => hotSpot;


    protected virtual void Awake()
    {
        hotSpot = GameObjectUtil.findFirstParentObjectOfType<HotSpot>(gameObject);
    }

    protected virtual void Start()
    {
    }

    public abstract bool performAction(HotSpotUseActionType useActionType);
    public abstract HotSpotUseType getHotSpotUseType();

    public abstract List<HotSpotUseActionType> getUseActionTypes();

    public virtual bool canBeUsed()
    {
        return true;
    }
}
