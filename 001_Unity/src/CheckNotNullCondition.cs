/*
 * Behavior-graph condition that holds when the Target blackboard GameObject is set; Unity's
 * overloaded null check also treats a destroyed object as null.
 */
using System;
using Unity.Behavior;
using UnityEngine;
using Condition = Unity.Behavior.Condition;

[Serializable, Unity.Properties.GeneratePropertyBag]
[Condition("CheckNotNull", "", "[Target] is not null", "Conditions", "24098d6551ab36a7bad648527708ec94")]
public class CheckNotNullCondition : Condition 
{
    [SerializeReference] public BlackboardVariable<GameObject> Target;

    public override bool IsTrue() 
    {
        return Target.Value != null;
    }
}
