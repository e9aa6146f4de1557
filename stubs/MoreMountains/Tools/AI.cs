// Replacement for MoreMountains.Tools' AI brain (AIBrain, AIState, AITransition, AIAction, AIDecision): the brain
// holds a target and a current state; each frame it runs the state's actions, then asks each transition's decision
// and moves to the state the answer names. Actions hear when their state is entered and left.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    public abstract class AIAction : MonoBehaviour
    {
        protected AIBrain _brain;

        /// <summary>Finds the brain on this object or a parent, then initializes.</summary>
        protected virtual void Awake()
        {
            _brain = GetComponentInParent<AIBrain>();
            Initialization();
        }

        public virtual void Initialization()
        {
        }

        /// <summary>Called each frame while the action's state is current.</summary>
        public abstract void PerformAction();

        public virtual void OnEnterState()
        {
        }

        public virtual void OnExitState()
        {
        }
    }

    public abstract class AIDecision : MonoBehaviour
    {
        protected AIBrain _brain;

        protected virtual void Awake()
        {
            _brain = GetComponentInParent<AIBrain>();
            Initialization();
        }

        public virtual void Initialization()
        {
        }

        /// <summary>True when the transition's TrueState should be entered.</summary>
        public abstract bool Decide();

        public virtual void OnEnterState()
        {
        }

        public virtual void OnExitState()
        {
        }
    }

    /// <summary>When Decision decides true the brain goes to TrueState, otherwise to FalseState (empty: stay).</summary>
    [Serializable]
    public class AITransition
    {
        public AIDecision Decision;
        public string TrueState;
        public string FalseState;
    }

    [Serializable]
    public class AIState
    {
        public string StateName;
        public List<AIAction> Actions = new List<AIAction>();
        public List<AITransition> Transitions = new List<AITransition>();

        public virtual void EnterState()
        {
            foreach (AIAction action in Actions)
            {
                action.OnEnterState();
            }
            foreach (AITransition transition in Transitions)
            {
                transition.Decision?.OnEnterState();
            }
        }

        public virtual void ExitState()
        {
            foreach (AIAction action in Actions)
            {
                action.OnExitState();
            }
            foreach (AITransition transition in Transitions)
            {
                transition.Decision?.OnExitState();
            }
        }
    }

    public class AIBrain : MonoBehaviour
    {
        /// <summary>The states; the first is entered when the brain starts.</summary>
        public List<AIState> States = new List<AIState>();
        public bool BrainActive = true;
        public Transform Target;
        public AIState CurrentState { get; protected set; }

        protected virtual void Start()
        {
            ResetBrain();
        }

        /// <summary>Runs the current state's actions, then its transitions; nothing while inactive or paused.</summary>
        protected virtual void Update()
        {
            if (!BrainActive || CurrentState == null || Time.timeScale == 0f)
            {
                return;
            }
            foreach (AIAction action in CurrentState.Actions)
            {
                if (action != null && action.enabled)
                {
                    action.PerformAction();
                }
            }
            AIState evaluated = CurrentState;
            foreach (AITransition transition in evaluated.Transitions)
            {
                if (transition.Decision == null || CurrentState != evaluated)
                {
                    continue;
                }
                string next = transition.Decision.Decide() ? transition.TrueState : transition.FalseState;
                if (!string.IsNullOrEmpty(next))
                {
                    TransitionToState(next);
                }
            }
        }

        public virtual void TransitionToState(string newStateName)
        {
            if (CurrentState != null && CurrentState.StateName == newStateName)
            {
                return;
            }
            AIState next = States.Find(s => s.StateName == newStateName);
            if (next == null)
            {
                return;
            }
            CurrentState?.ExitState();
            CurrentState = next;
            CurrentState.EnterState();
        }

        /// <summary>Leaves the current state and enters the first one again.</summary>
        public virtual void ResetBrain()
        {
            CurrentState?.ExitState();
            CurrentState = States.Count > 0 ? States[0] : null;
            CurrentState?.EnterState();
        }
    }
}
