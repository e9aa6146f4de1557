// Replacement for MoreMountains.Tools' input buttons and state machine (MMInput, MMInput.IMButton, MMStateMachine):
// a button is a small state machine Off -> ButtonDown -> ButtonPressed -> ButtonUp -> Off driven by its owner.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    /// <summary>A state machine over an enum: the current state and the one before it.</summary>
    public class MMStateMachine<T> where T : struct, Enum
    {
        public GameObject Target;
        public T CurrentState { get; protected set; }
        public T PreviousState { get; protected set; }

        public MMStateMachine(GameObject target)
        {
            Target = target;
        }

        /// <summary>Enters the state; asking for the current state changes nothing.</summary>
        public virtual void ChangeState(T newState)
        {
            if (EqualityComparer<T>.Default.Equals(newState, CurrentState))
            {
                return;
            }
            PreviousState = CurrentState;
            CurrentState = newState;
        }
    }

    public class MMInput : MonoBehaviour
    {
        public enum ButtonStates { Off, ButtonDown, ButtonPressed, ButtonUp }

        /// <summary>One input button and its state.</summary>
        public class IMButton
        {
            public MMStateMachine<ButtonStates> State { get; protected set; }
            public string ButtonID;
            public string PlayerID;

            public IMButton(string playerID, string buttonID)
            {
                PlayerID = playerID;
                ButtonID = buttonID;
                State = new MMStateMachine<ButtonStates>(null);
                State.ChangeState(ButtonStates.Off);
            }

            public virtual void TriggerButtonDown()
            {
                State.ChangeState(ButtonStates.ButtonDown);
            }

            public virtual void TriggerButtonPressed()
            {
                State.ChangeState(ButtonStates.ButtonPressed);
            }

            public virtual void TriggerButtonUp()
            {
                State.ChangeState(ButtonStates.ButtonUp);
            }
        }
    }
}
