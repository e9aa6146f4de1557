/*
 * Behavior graph node that stops a TopDownEngine pathfinder action. OnStart calls the action's
 * OnExitState and reports Running, then OnUpdate reports Success.
 */
using System;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;
using Unity.Properties;

[Serializable, GeneratePropertyBag]
[NodeDescription(name: "StopPathfinding", story: "Stop using [pathfinder]", category: "Action", id: "0e82ef18fce8a70e56a28f2cd2a3bf42")]
public partial class StopPathfindingAction : Action
{
    [SerializeReference] public BlackboardVariable<AIActionPathfinderToTarget3D> Pathfinder;

    protected override Status OnStart()
    {
        Pathfinder.Value.OnExitState();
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
