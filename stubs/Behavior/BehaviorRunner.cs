// Stand-in for Unity Behavior's graph agent, host-facing (Unity.Behavior.BehaviorRunner): runs the project's nodes
// as one sequence on its GameObject, since the graph asset that would order them is not written here.
using System.Collections.Generic;
using UnityEngine;

namespace Unity.Behavior
{
    /// <summary>
    /// Host-facing. Runs <see cref="Steps"/> in order, each frame: an Action starts (AwakeParents once, then
    /// OnStart); Running updates it on the next frames; Success ends it and the next step runs in the same frame;
    /// Failure ends it and restarts the sequence on the next frame. A Condition that is false restarts the
    /// sequence too. After the last step the sequence starts again if <see cref="Repeat"/>, otherwise it stops.
    /// </summary>
    public class BehaviorRunner : MonoBehaviour
    {
        /// <summary>The sequence: Actions and Conditions, in order.</summary>
        [SerializeReference] public List<Node> Steps = new List<Node>();

        /// <summary>Start the sequence again after its last step.</summary>
        public bool Repeat = true;

        private int index;
        private bool currentStarted;
        private bool finished;
        private readonly HashSet<Node> awoken = new HashSet<Node>();

        /// <summary>The last status a step reported.</summary>
        public Status LastStatus { get; private set; } = Status.Uninitialized;

        /// <summary>Restarts the sequence from its first step (a running Action is ended first).</summary>
        public void Restart()
        {
            EndCurrent();
            index = 0;
            finished = false;
        }

        private void Update()
        {
            Tick();
        }

        /// <summary>Runs steps until one keeps running, the sequence restarts, or it ends.</summary>
        private void Tick()
        {
            if (finished || Steps.Count == 0) return;
            int guard = Steps.Count;
            while (guard-- >= 0)
            {
                if (index >= Steps.Count)
                {
                    // The sequence is done; it starts again on the next frame.
                    index = 0;
                    finished = !Repeat;
                    return;
                }
                Node node = Steps[index];
                if (node == null)
                {
                    index++;
                    continue;
                }
                node.GameObject = gameObject;
                Status status;
                try
                {
                    status = Step(node);
                }
                catch (System.Exception e)
                {
                    EngineLoop.LogException(e);
                    status = Status.Failure;
                }
                LastStatus = status;
                if (status == Status.Running) return;
                currentStarted = false;
                if (status == Status.Failure)
                {
                    index = 0;
                    return;
                }
                index++;
            }
        }

        private Status Step(Node node)
        {
            if (node is Condition condition)
            {
                return condition.IsTrue() ? Status.Success : Status.Failure;
            }
            if (!(node is Action action)) return Status.Success;
            Status status;
            if (!currentStarted)
            {
                if (awoken.Add(action)) action.RunAwake();
                currentStarted = true;
                status = action.RunStart();
            }
            else
            {
                status = action.RunUpdate();
            }
            if (status != Status.Running) action.RunEnd();
            return status;
        }

        private void EndCurrent()
        {
            if (currentStarted && index < Steps.Count && Steps[index] is Action action)
            {
                action.RunEnd();
            }
            currentStarted = false;
        }

        private void OnDisable()
        {
            EndCurrent();
        }
    }
}
