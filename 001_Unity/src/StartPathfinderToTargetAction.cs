/*
 * Behavior-graph action that calls PerformAction once on the blackboard pathfinder, returns
 * Running, and succeeds on the next update, so the node finishes without waiting for any movement
 * to end.
 */
using System;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;

[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "StartPathfinderToTarget", 
    story: "Use [pathfinder] to move to target", 
    category: "Action", 
    id: "b479248092d8e83822a9b60e245f7aff")]
public class StartPathfinderToTargetAction : Action
{
    [SerializeReference] public BlackboardVariable<AIActionPathfinderToTarget3D> Pathfinder;

    protected override Status OnStart()
    {
        Pathfinder.Value.PerformAction();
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
