// Replacement for the TopDownEngine's AI actions and decision (AIActionDash, AIActionPathfinderToTarget3D,
// AIDecisionDetectTargetRadius3D): dash toward or away from the brain's target, walk to it through the character's
// pathfinder, and find a target within a radius.
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    /// <summary>Dashes once per state entry, toward or away from the brain's target.</summary>
    public class AIActionDash : AIAction
    {
        public enum Modes { TowardsTarget, AwayFromTarget }

        public Modes Mode = Modes.TowardsTarget;

        protected CharacterDash3D _characterDash3D;
        protected bool _dashedThisState;

        public override void Initialization()
        {
            base.Initialization();
            Character character = GetComponentInParent<Character>();
            _characterDash3D = character != null ? character.FindAbility<CharacterDash3D>() : GetComponent<CharacterDash3D>();
        }

        public override void OnEnterState()
        {
            base.OnEnterState();
            _dashedThisState = false;
        }

        public override void PerformAction()
        {
            if (_dashedThisState || _characterDash3D == null || _brain == null || _brain.Target == null)
            {
                return;
            }
            Vector3 toTarget = _brain.Target.position - transform.position;
            toTarget.y = 0f;
            _characterDash3D.DashDirection = Mode == Modes.TowardsTarget ? toTarget.normalized : -toTarget.normalized;
            _characterDash3D.DashStart();
            _dashedThisState = true;
        }
    }

    /// <summary>Sends the character's pathfinder to the brain's target; leaving the state stops it.</summary>
    public class AIActionPathfinderToTarget3D : AIAction
    {
        protected CharacterPathfinder3D _characterPathfinder3D;
        protected CharacterMovement _characterMovement;

        public override void Initialization()
        {
            base.Initialization();
            Character character = GetComponentInParent<Character>();
            if (character != null)
            {
                _characterPathfinder3D = character.FindAbility<CharacterPathfinder3D>();
                _characterMovement = character.FindAbility<CharacterMovement>();
            }
        }

        public override void PerformAction()
        {
            if (_characterPathfinder3D == null)
            {
                return;
            }
            _characterPathfinder3D.SetNewDestination(_brain != null ? _brain.Target : null);
        }

        public override void OnExitState()
        {
            base.OnExitState();
            if (_characterPathfinder3D != null)
            {
                _characterPathfinder3D.SetNewDestination(null);
            }
            if (_characterMovement != null)
            {
                _characterMovement.SetMovement(Vector2.zero);
            }
        }
    }

    /// <summary>True when a collider on TargetLayerMask (not part of this character) is within Radius; the nearest becomes the brain's target.</summary>
    public class AIDecisionDetectTargetRadius3D : AIDecision
    {
        public float Radius = 3f;
        public Vector3 DetectionOriginOffset = Vector3.zero;
        public LayerMask TargetLayerMask;

        public override bool Decide()
        {
            Vector3 origin = transform.position + DetectionOriginOffset;
            Transform self = _brain != null ? _brain.transform : transform;
            Transform nearest = null;
            float nearestDistance = float.MaxValue;
            // No line-of-sight check is made, so a collider behind a wall within Radius still
            // counts; the TopDownEngine's version, by default, also casts a ray against an
            // obstacle mask before it accepts a target.
            foreach (Collider collider in Physics.OverlapSphere(origin, Radius, TargetLayerMask))
            {
                if (collider.transform.IsChildOf(self))
                {
                    continue;
                }
                float distance = Vector3.Distance(origin, collider.transform.position);
                if (distance < nearestDistance)
                {
                    nearest = collider.transform;
                    nearestDistance = distance;
                }
            }
            if (nearest == null)
            {
                return false;
            }
            if (_brain != null)
            {
                _brain.Target = nearest;
            }
            return true;
        }
    }
}
