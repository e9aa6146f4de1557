// Stand-in for Cinemachine's input axis controllers (Unity.Cinemachine: InputAxisControllerBase<T>,
// IInputAxisOwner, IInputAxisReader): one controller per axis that the object's components expose; each
// UpdateControllers adds every enabled controller's reader value (times Gain) to its axis.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.Cinemachine
{
    /// <summary>A component with axes that input can drive.</summary>
    public interface IInputAxisOwner
    {
        /// <summary>One drivable axis.</summary>
        public struct AxisDescriptor
        {
            public delegate ref InputAxis AxisGetter();

            /// <summary>Which way of the input the axis reads.</summary>
            public enum Hints
            {
                Default,
                X,
                Y
            }

            public AxisGetter DrivenAxis;
            public string Name;
            public Hints Hint;
        }

        void GetInputAxes(List<AxisDescriptor> axes);
    }

    /// <summary>Reads an input value for an axis.</summary>
    public interface IInputAxisReader
    {
        float GetValue(UnityEngine.Object context, IInputAxisOwner.AxisDescriptor.Hints hint);
    }

    public abstract class InputAxisControllerBase<T> : MonoBehaviour where T : IInputAxisReader, new()
    {
        /// <summary>Drives one axis from its reader.</summary>
        [Serializable]
        public class Controller
        {
            public string Name;
            public bool Enabled = true;
            /// <summary>Axis units added per frame for a reader value of 1.</summary>
            public float Gain = 1f;
            public T Input = new T();

            [NonSerialized] internal IInputAxisOwner.AxisDescriptor axis;
        }

        public List<Controller> Controllers = new List<Controller>();

        protected virtual void OnEnable()
        {
            SynchronizeControllers();
        }

        protected virtual void OnDisable()
        {
        }

        /// <summary>Adds each enabled controller's input to its axis.</summary>
        protected void UpdateControllers()
        {
            SynchronizeControllers();
            foreach (Controller c in Controllers)
            {
                if (!c.Enabled || c.Input == null || c.axis.DrivenAxis == null) continue;
                float value = c.Input.GetValue(this, c.axis.Hint);
                c.axis.DrivenAxis().Value += value * c.Gain;
            }
        }

        /// <summary>Makes one controller for each axis the object's components expose (matched by name).</summary>
        private void SynchronizeControllers()
        {
            List<IInputAxisOwner.AxisDescriptor> axes = new List<IInputAxisOwner.AxisDescriptor>();
            foreach (IInputAxisOwner owner in GetComponents<IInputAxisOwner>())
            {
                if (owner is Behaviour b && !b.enabled) continue;
                owner.GetInputAxes(axes);
            }
            foreach (IInputAxisOwner.AxisDescriptor axis in axes)
            {
                Controller c = Controllers.Find(x => x.Name == axis.Name);
                if (c == null)
                {
                    c = new Controller { Name = axis.Name };
                    Controllers.Add(c);
                }
                c.axis = axis;
            }
        }
    }
}
