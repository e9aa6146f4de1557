// Stand-in for Unity Visual Scripting's static-function invokers (Unity.VisualScripting: InvokerBase,
// StaticFunctionInvoker<...>), only the shapes the generated AOT stubs name; those stubs are never called.
// An invoker calls the static method it was made for, through its MethodInfo.
using System;
using System.Reflection;

namespace Unity.VisualScripting
{
    /// <summary>Calls one method by reflection; the arguments come untyped.</summary>
    public abstract class InvokerBase
    {
        protected readonly MethodInfo methodInfo;

        protected InvokerBase(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        public object Invoke(object target, params object[] args)
        {
            if (methodInfo == null)
            {
                throw new InvalidOperationException("The invoker has no method to call.");
            }
            return methodInfo.Invoke(methodInfo.IsStatic ? null : target, args);
        }
    }

    /// <summary>Invokes a static function with one parameter.</summary>
    public sealed class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public object Invoke(object target, TParam0 arg0)
        {
            return base.Invoke(target, new object[] { arg0 });
        }
    }

    /// <summary>Invokes a static function with two parameters.</summary>
    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public object Invoke(object target, TParam0 arg0, TParam1 arg1)
        {
            return base.Invoke(target, new object[] { arg0, arg1 });
        }
    }
}

namespace Unity.VisualScripting.FullSerializer
{
    // Imported by the AOT stubs, nothing used from it.
    internal static class NamespacePlaceholder
    {
    }
}
