/*
 * Behavior-graph action that calls setToPhysicsObject(false) on the EnemyObject component of the
 * Self GameObject and reports Success in the same call.
 */
using System;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;

[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "ResetEnemyAfterPhysics", 
    story: "[Self] reset after physics", 
    category: "Action", 
    id: "720b4b1bdd99ae6f864879a7cefc5a4d")]
public class ResetEnemyAfterPhysicsAction : Action
{
    [SerializeReference] public BlackboardVariable<GameObject> Self;

    protected override Status OnStart()
    {
        Self.Value.GetComponent<EnemyObject>().setToPhysicsObject(false);
        return Status.Success;
    }
}
