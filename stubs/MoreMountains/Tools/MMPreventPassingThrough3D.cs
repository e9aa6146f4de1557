// Replacement for MoreMountains.Tools' MMPreventPassingThrough3D: a fast object checks, each physics step, the way
// it moved since the last step; an obstacle on that way stops it at the hit point.
using UnityEngine;

namespace MoreMountains.Tools
{
    public class MMPreventPassingThrough3D : MonoBehaviour
    {
        /// <summary>The layers that stop the object.</summary>
        public LayerMask ObstaclesLayerMask;

        protected Vector3 _positionLastFrame;
        protected Vector3 _lastMovement;
        protected float _lastMovementSquared;

        protected virtual void Awake()
        {
            Initialization();
        }

        protected virtual void Initialization()
        {
            _positionLastFrame = transform.position;
        }

        /// <summary>A reused (pooled) object starts checking from where it is enabled.</summary>
        protected virtual void OnEnable()
        {
            _positionLastFrame = transform.position;
        }

        protected virtual void FixedUpdate()
        {
            _lastMovement = transform.position - _positionLastFrame;
            _lastMovementSquared = _lastMovement.sqrMagnitude;
            if (_lastMovementSquared > 0f
                && Physics.Raycast(_positionLastFrame, _lastMovement, out RaycastHit hitInfo, Mathf.Sqrt(_lastMovementSquared), ObstaclesLayerMask.value))
            {
                transform.position = hitInfo.point;
            }
            _positionLastFrame = transform.position;
        }
    }
}
