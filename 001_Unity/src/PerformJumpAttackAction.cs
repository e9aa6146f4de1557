/*
 * Behavior-graph action that triggers a jump attack on the blackboard's
 * CharacterAbilityJumpAttack, using the blackboard direction, velocity and angle-from-ground
 * values.
 */
using System;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;

[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "PerformJumpAttack", 
    story: "Use [JumpAttackAbility] with direction [attackDir] and velocity [velValue] and angleFromGround [angleFromGroundValue]", 
    category: "Action", 
    id: "f0713754b75a2959d3f3310d72e58f02")]
public class PerformJumpAttackAction : Action
{
    [SerializeReference] public BlackboardVariable<CharacterAbilityJumpAttack> JumpAttackAbility;
    [SerializeReference] public BlackboardVariable<Vector3> AttackDir;
    [SerializeReference] public BlackboardVariable<float> VelValue;
    [SerializeReference] public BlackboardVariable<float> AngleFromGroundValue;

    /// <summary>
    /// Fires the attack once and reports Success in the same call, so the graph moves on without
    /// waiting for the jump to end.
    /// </summary>
    protected override Status OnStart()
    {
        JumpAttackAbility.Value.performAttack(AttackDir.Value, VelValue.Value, AngleFromGroundValue.Value);
        return Status.Success;
    }
}
