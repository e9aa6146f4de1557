/*
 * Behavior-graph condition, the inverse of the not-null check: true when the Object blackboard
 * GameObject is unset or has already been destroyed.
 */
using System;
using Unity.Behavior;
using UnityEngine;
using Condition = Unity.Behavior.Condition;

[Serializable, Unity.Properties.GeneratePropertyBag]
[Condition("CheckNull", "", "[Object] is null", "Conditions", "a01711b0f0aba75470c762439e4cc29f")]
public class CheckNullCondition : Condition 
{
    [SerializeReference] public BlackboardVariable<GameObject> Object;

    public override bool IsTrue() 
    {
        return Object.Value == null;
    }
}
