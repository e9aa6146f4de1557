// Stand-in for Unity.Properties (GeneratePropertyBagAttribute): a marker the behaviour nodes carry; nothing reads it.
using System;

namespace Unity.Properties
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class GeneratePropertyBagAttribute : Attribute
    {
    }
}
