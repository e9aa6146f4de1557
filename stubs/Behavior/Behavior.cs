// Stand-in for Unity Behavior (Unity.Behavior: Node, Action, Condition, Status, BlackboardVariable<T>, the node
// attributes): nodes with the start/update/end steps a graph runs, and blackboard variables holding values.
// The graph asset is not written here; BehaviorRunner (host-facing) runs a plain sequence of the project's nodes.
using System;
using UnityEngine;

namespace Unity.Behavior
{
    /// <summary>What a node reports after a step.</summary>
    public enum Status
    {
        Uninitialized,
        Running,
        Success,
        Failure
    }

    /// <summary>Base of every graph node: knows the GameObject its graph runs on.</summary>
    [Serializable]
    public abstract class Node
    {
        /// <summary>The object running the graph (set by the runner).</summary>
        public GameObject GameObject { get; internal set; }
    }

    /// <summary>A node that does something over one or more frames.</summary>
    [Serializable]
    public abstract class Action : Node
    {
        /// <summary>Called once before the node first starts.</summary>
        protected virtual void AwakeParents()
        {
        }

        /// <summary>Called when the node starts; Running asks for OnUpdate on the following frames.</summary>
        protected virtual Status OnStart()
        {
            return Status.Running;
        }

        protected virtual Status OnUpdate()
        {
            return Status.Success;
        }

        protected virtual void OnEnd()
        {
        }

        internal void RunAwake() => AwakeParents();
        internal Status RunStart() => OnStart();
        internal Status RunUpdate() => OnUpdate();
        internal void RunEnd() => OnEnd();
    }

    /// <summary>A node that checks something at once.</summary>
    [Serializable]
    public abstract class Condition : Node
    {
        public abstract bool IsTrue();
    }

    /// <summary>A value on the graph's blackboard, shared by the nodes that hold the same variable.</summary>
    [Serializable]
    public abstract class BlackboardVariable
    {
        /// <summary>The value, untyped.</summary>
        public abstract object ObjectValue { get; set; }
    }

    [Serializable]
    public class BlackboardVariable<T> : BlackboardVariable
    {
        [SerializeField] private T m_Value;

        public BlackboardVariable()
        {
        }

        /// <summary>Host-facing: a variable holding the value.</summary>
        public BlackboardVariable(T value)
        {
            m_Value = value;
        }

        public T Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        public override object ObjectValue
        {
            get => m_Value;
            set => m_Value = (T)value;
        }
    }

    /// <summary>Describes an action node for the graph editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NodeDescriptionAttribute : Attribute
    {
        public NodeDescriptionAttribute(string name = "", string story = "", string category = "", string id = "")
        {
            Name = name;
            Story = story;
            Category = category;
            Id = id;
        }

        public string Name { get; }
        public string Story { get; }
        public string Category { get; }
        public string Id { get; }
    }

    /// <summary>Describes a condition node for the graph editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ConditionAttribute : Attribute
    {
        public ConditionAttribute(string name, string description, string story, string category, string id)
        {
            Name = name;
            Description = description;
            Story = story;
            Category = category;
            Id = id;
        }

        public string Name { get; }
        public string Description { get; }
        public string Story { get; }
        public string Category { get; }
        public string Id { get; }
    }

    /// <summary>Marks an enum the blackboard can hold.</summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class BlackboardEnumAttribute : Attribute
    {
    }
}

namespace Unity.Behavior.GraphFramework
{
    // Imported by the project, nothing used from it.
    internal static class NamespacePlaceholder
    {
    }
}
