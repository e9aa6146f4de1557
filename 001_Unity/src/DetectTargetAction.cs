using System;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;
using Action = Unity.Behavior.Action;


[Serializable, Unity.Properties.GeneratePropertyBag]
[NodeDescription(name: "DetectTarget", 
    story: "Use [DetectAction] with radius [radiusValue] to set [Target]", 
    category: "Action", 
    id: "4ec3a806a6d52545709f02ecf1a8b956")]
public class DetectTargetAction : Action
{
    [SerializeReference] public BlackboardVariable<AIDecisionDetectTargetRadius3D> DetectAction;
    [SerializeReference] public BlackboardVariable<float> RadiusValue;
    [SerializeReference] public BlackboardVariable<GameObject> Target;

    AIBrain brain;
    private AIBrain MyBrain 
    { 
        get {
            if(brain == null)
            {
                brain = GameObject.GetComponent<AIBrain>();
            }
            return brain; 
        }
     }

    protected override void AwakeParents()
    {
        base.AwakeParents();
    }

    /// <summary>
    /// The radius is copied into the detector every tick, so the blackboard value overrides the
    /// detector setting. On success the target comes from the AIBrain on this graph's object, which
    /// the detector is assumed to set; on failure the target is cleared.
    /// </summary>
    protected override Status OnUpdate()
    {
        // Update the DetectAction's radius.
        DetectAction.Value.Radius = RadiusValue.Value;

        // Let the DetectAction try to detect something.
        if(DetectAction.Value.Decide()) 
        { 
            // If it found something, we found a target so we set it into the component's BlackboardVariable - and return success.
            Target.Value = MyBrain.Target.gameObject;
            return Status.Success;
        }
        else 
        {
            // If it did NOT find something, we just return failure.
            Target.Value = null;
            return Status.Failure;
        }   
    }
}
