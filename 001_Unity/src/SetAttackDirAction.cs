/*
 * Behavior-graph action that stores the flat unit direction from Self to Target in AttackDir, then
 * succeeds on the next update.
 */
using System;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;

[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "SetAttackDir", 
    story: "Set [attackDir] from [Self] to [Target]", 
    category: "Action", 
    id: "d608237ab80ebe44f13d2e99b885465b")]
public class SetAttackDirAction : Action
{
    [SerializeReference] public BlackboardVariable<Vector3> AttackDir;
    [SerializeReference] public BlackboardVariable<GameObject> Self;
    [SerializeReference] public BlackboardVariable<GameObject> Target;

    protected override Status OnStart()
    {
        Vector3 dir = Target.Value.transform.position - Self.Value.transform.position;
        // Zeroing y before normalizing keeps the direction on the ground plane: Self at (0,0,0)
        // and Target at (3,5,4) give (3,0,4), then (0.6,0,0.8).
        dir.y = 0;
        AttackDir.Value = dir.normalized;
        return Status.Running;
    }

    protected override Status OnUpdate()
    {
        return Status.Success;
    }

    protected override void OnEnd()
    {
    }
}
