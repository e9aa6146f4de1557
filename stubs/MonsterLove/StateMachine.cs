// Stand-in for the MonsterLove state machine (ZenbeNia.external.MonsterLove.StateMachine.StateMachine<T>): states
// are an enum; the component's methods named <State>_Enter, _Exit, _Update, _LateUpdate, _FixedUpdate are found
// by reflection and called on change and each frame (by a runner component added to the component's object).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenbeNia.external.MonsterLove.StateMachine
{
    /// <summary>What the runner drives each frame.</summary>
    internal interface IStateMachineDriven
    {
        MonoBehaviour Component { get; }
        void CallStateMethod(string suffix);
    }

    public class StateMachine<T> : IStateMachineDriven where T : struct, Enum
    {
        private readonly MonoBehaviour component;
        private bool hasState;
        private T state;
        private bool exiting;
        private T pendingFromExit;
        private bool hasPendingFromExit;

        private StateMachine(MonoBehaviour component)
        {
            this.component = component;
        }

        /// <summary>Makes a state machine for the component and has it driven each frame.</summary>
        public static StateMachine<T> Initialize(MonoBehaviour component)
        {
            StateMachine<T> machine = new StateMachine<T>(component);
            StateMachineRunner runner = component.GetComponent<StateMachineRunner>();
            if (runner == null)
            {
                runner = component.gameObject.AddComponent<StateMachineRunner>();
            }
            runner.Add(machine);
            return machine;
        }

        /// <summary>The current state (the default value before the first change).</summary>
        public T State => state;

        MonoBehaviour IStateMachineDriven.Component => component;

        /// <summary>
        /// Calls the current state's _Exit, makes the new state current, then calls its _Enter. A change asked for
        /// inside _Enter runs at once (the later state wins); one asked for inside _Exit replaces the target.
        /// Changing to the current state does nothing.
        /// </summary>
        public void ChangeState(T newState)
        {
            if (exiting)
            {
                pendingFromExit = newState;
                hasPendingFromExit = true;
                return;
            }
            if (hasState && EqualityComparer<T>.Default.Equals(state, newState))
            {
                return;
            }
            if (hasState)
            {
                exiting = true;
                hasPendingFromExit = false;
                try
                {
                    CallStateMethod("Exit");
                }
                finally
                {
                    exiting = false;
                }
                if (hasPendingFromExit)
                {
                    newState = pendingFromExit;
                    hasPendingFromExit = false;
                }
            }
            state = newState;
            hasState = true;
            CallStateMethod("Enter");
        }

        /// <summary>Calls <c>State_suffix</c> on the component if it has that method.</summary>
        void IStateMachineDriven.CallStateMethod(string suffix) => CallStateMethod(suffix);

        private void CallStateMethod(string suffix)
        {
            if (!hasState || component == null) return;
            EngineLoop.CallMessage(component, state.ToString() + "_" + suffix);
        }
    }

    /// <summary>Added to the component's object: calls the current state's _Update, _LateUpdate and _FixedUpdate.</summary>
    internal sealed class StateMachineRunner : MonoBehaviour
    {
        private readonly List<IStateMachineDriven> machines = new List<IStateMachineDriven>();

        internal void Add(IStateMachineDriven machine)
        {
            machines.Add(machine);
        }

        private void FixedUpdate() => Run("FixedUpdate");

        private void Update() => Run("Update");

        private void LateUpdate() => Run("LateUpdate");

        private void Run(string suffix)
        {
            foreach (IStateMachineDriven machine in new List<IStateMachineDriven>(machines))
            {
                MonoBehaviour c = machine.Component;
                if (c == null)
                {
                    machines.Remove(machine);
                    continue;
                }
                if (c.isActiveAndEnabled)
                {
                    machine.CallStateMethod(suffix);
                }
            }
        }
    }
}
