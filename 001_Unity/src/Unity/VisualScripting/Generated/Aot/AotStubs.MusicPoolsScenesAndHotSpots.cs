/*
 * Keeps UnityEngine.Object's implicit bool conversion, equality and inequality operators, and the
 * closed StaticFunctionInvoker types that wrap them, by naming them inside static methods marked
 * with Unity's Preserve attribute. Every method follows one of two shapes. The first declares null
 * UnityEngine.Object locals, applies one operator and discards the result. The second builds an
 * invoker from a null MethodInfo and calls Invoke once with the operands and once with the target
 * alone. The methods share no state, take no arguments, return nothing and need no call order.
 * Apart from the operator suffix, the names differ only in a type-name prefix, and every body
 * works on UnityEngine.Object itself.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;
using Unity.VisualScripting.Generated;
using System.Reflection;
using AOT;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's code stripping to keep this method and the members its body
        /// references. Despite the PlayingState prefix, both operands are typed UnityEngine.Object,
        /// so the operator reached is Unity's base Object inequality.
        /// </summary>
        [Preserve]
        public static void PlayingState_op_Inequality()
        {
            // Both operands start as null. Their values never matter, since the body exists to
            // reference the operator and the invoker type rather than to compute anything.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // The discard still emits a call to the user-defined != operator, because C# treats a
            // user-defined operator as a method call it cannot drop. With both sides null, Unity's
            // operator reports them equal, so this evaluates to false.
            _ = a != b;

            // The three type arguments mirror the operator's two Object operands and its Boolean
            // result, closing the generic invoker over exactly those types. The MethodInfo handed
            // to the constructor is null.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // The null target fits a static operator, which has no instance, and the two operands
            // follow in the order the operator declares them.
            s_Invoker0_0.Invoke(default(object), a, b);
            // Passing only the target references the call shape without operands as well, so both
            // forms of Invoke are named for this closed type.
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Covers the conversion from UnityEngine.Object to bool that lets an object stand as a
        /// condition, as in if (obj).
        /// </summary>
        [Preserve]
        public static void SelectItemMenuState_op_Implicit()
        {
            // A single operand is enough for a conversion. Null is used because only the declared
            // type decides which operator the next line binds to.
            UnityEngine.Object value = default;

            // Although written as a cast, this selects the implicit user-defined conversion, since
            // a cast expression may use an implicit conversion. For a null value Unity's
            // conversion yields false, and it also yields false for a destroyed object.
            _ = (System.Boolean)value;

            // The conversion has one operand, so the invoker takes two type arguments: the Object
            // input and the Boolean result.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // One operand follows the null target here, against two in the equality and inequality
            // stubs.
            s_Invoker0_0.Invoke(default(object), value);
            // As in every stub, the second call drops the operands and keeps only the target.
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Together with the stubs on either side, this gives the SelectItemMenuState prefix all
        /// three Object operators: bool conversion, equality and inequality.
        /// </summary>
        [Preserve]
        public static void SelectItemMenuState_op_Equality()
        {
            // Null defaults suffice. The declared type UnityEngine.Object, not the value, decides
            // that the next line binds to Unity's == rather than plain reference equality.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // With both operands null, Unity's == returns true. The value is thrown away either
            // way.
            _ = a == b;

            // This is the same closed invoker type as in the inequality stubs, because == and !=
            // share the signature (Object, Object) to bool. Only the operator expression above it
            // tells the two stubs apart.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// This body matches the PlayingState inequality stub, and only the method name differs. A
        /// change to the pattern has to be repeated in every copy.
        /// </summary>
        [Preserve]
        public static void SelectItemMenuState_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // != is evaluated on its own rather than as the negation of ==, so this line is what
            // keeps the separate inequality operator referenced.
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// This is the same conversion stub as for SelectItemMenuState. Each prefix gets its own
        /// Preserve method even though all of them reach the same UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void StartsToMoveObjectState_op_Implicit()
        {
            UnityEngine.Object value = default;

            // Traced with the null default: value is null, Unity's conversion returns false, and
            // the discard drops it.
            _ = (System.Boolean)value;

            // The invoker lives only in a local of this method. Each stub builds its own, and none
            // is shared between methods.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Method order has no effect: the stubs share no state and none calls another, so stubs
        /// can be added or removed independently.
        /// </summary>
        [Preserve]
        public static void StartsToMoveObjectState_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Unity's == treats a destroyed object as equal to null, so this operator is not plain
            // reference comparison even though both operands here are simply null.
            _ = a == b;

            // The constructor receives default(MethodInfo), which is null, so the invoker is not
            // bound to the operator written on the line above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Inequality stub for the StartsToMoveObjectState prefix, identical in body to the other
        /// inequality stubs.
        /// </summary>
        [Preserve]
        public static void StartsToMoveObjectState_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            // The type arguments must match the operator's own signature: two Object operands and
            // a Boolean result. A mismatch would close the invoker over a different generic type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            // Operand-free call, kept alongside the full call for the same closed type.
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// From here the class repeats the same three-stub group for each further prefix, with
        /// bodies unchanged from the ones above.
        /// </summary>
        [Preserve]
        public static void MusicHandler_op_Implicit()
        {
            UnityEngine.Object value = default;

            // The implicit bool conversion again. For null, as here, it gives false.
            _ = (System.Boolean)value;

            // Two type arguments, one for the Object input and one for the Boolean output of the
            // conversion.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Equality stub for the MusicHandler prefix. Its operands and invoker are typed
        /// UnityEngine.Object exactly like the other equality stubs.
        /// </summary>
        [Preserve]
        public static void MusicHandler_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Result discarded. With a and b both null it would be true.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Inequality stub for MusicHandler. The operator, invoker type and call pair match every
        /// other inequality stub.
        /// </summary>
        [Preserve]
        public static void MusicHandler_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the MusicObject prefix. It takes no parameters and returns nothing,
        /// so keeping it needs no caller to supply data.
        /// </summary>
        [Preserve]
        public static void MusicObject_op_Implicit()
        {
            UnityEngine.Object value = default;

            // The cast applies Unity's implicit bool operator to a null Object, yielding false.
            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Equality stub for MusicObject, following the same steps: null operands, == discarded,
        /// invoker called with and without operands.
        /// </summary>
        [Preserve]
        public static void MusicObject_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void MusicObject_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Evaluates Unity's != on two nulls, which yields false, and discards it.
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the FeedbackQueueObject prefix, unchanged from the other conversion
        /// stubs.
        /// </summary>
        [Preserve]
        public static void FeedbackQueueObject_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            // The same two-argument invoker closed over Object and Boolean, built from a null
            // MethodInfo.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void FeedbackQueueObject_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Unity's == on two nulls, true and discarded.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void FeedbackQueueObject_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Unity's != on two nulls, false and discarded.
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the PooledResourceObject prefix.
        /// </summary>
        [Preserve]
        public static void PooledResourceObject_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void PooledResourceObject_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Equality on UnityEngine.Object again. The pooled-resource prefix does not change the
            // operand type.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void PooledResourceObject_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            // Inequality invoker with the usual (Object, Object) to bool type arguments.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the SimpleObjectPoolerOwn prefix, with the name kept as it stands.
        /// </summary>
        [Preserve]
        public static void SimpleObjectPoolerOwn_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void SimpleObjectPoolerOwn_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Unity's == on two null Objects, true and discarded.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void SimpleObjectPoolerOwn_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the RigidbodyWakeUpHandler prefix. As with every prefix, only
        /// UnityEngine.Object's operator is referenced.
        /// </summary>
        [Preserve]
        public static void RigidbodyWakeUpHandler_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void RigidbodyWakeUpHandler_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Equality evaluated on null operands and discarded.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void RigidbodyWakeUpHandler_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the LoadSceneCollider prefix.
        /// </summary>
        [Preserve]
        public static void LoadSceneCollider_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void LoadSceneCollider_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Same equality expression as every other equality stub.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void LoadSceneCollider_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the SceneHandler prefix.
        /// </summary>
        [Preserve]
        public static void SceneHandler_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void SceneHandler_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void SceneHandler_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Inequality on two null Objects, false and discarded.
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the ExtraInteractIndicator prefix.
        /// </summary>
        [Preserve]
        public static void ExtraInteractIndicator_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ExtraInteractIndicator_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ExtraInteractIndicator_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the ExtraInteractObject prefix.
        /// </summary>
        [Preserve]
        public static void ExtraInteractObject_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ExtraInteractObject_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ExtraInteractObject_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the HoldInteractIndicator prefix.
        /// </summary>
        [Preserve]
        public static void HoldInteractIndicator_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HoldInteractIndicator_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HoldInteractIndicator_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the HotSpot prefix. It begins the group of hot-spot prefixes, whose
        /// bodies match all earlier stubs.
        /// </summary>
        [Preserve]
        public static void HotSpot_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HotSpot_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            // Unity's == with both operands null evaluates to true before being discarded.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HotSpot_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the ChangeHotSpotStateAction prefix.
        /// </summary>
        [Preserve]
        public static void ChangeHotSpotStateAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ChangeHotSpotStateAction_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void ChangeHotSpotStateAction_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the HotSpotInteractAction prefix.
        /// </summary>
        [Preserve]
        public static void HotSpotInteractAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HotSpotInteractAction_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void HotSpotInteractAction_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the MMFeedbacksHotSpotAction prefix, with the name kept as it
        /// stands.
        /// </summary>
        [Preserve]
        public static void MMFeedbacksHotSpotAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void MMFeedbacksHotSpotAction_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void MMFeedbacksHotSpotAction_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the OpenHotSpotInventoryAction prefix.
        /// </summary>
        [Preserve]
        public static void OpenHotSpotInventoryAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void OpenHotSpotInventoryAction_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void OpenHotSpotInventoryAction_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the PickableHotSpotAction prefix.
        /// </summary>
        [Preserve]
        public static void PickableHotSpotAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            _ = (System.Boolean)value;

            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), value);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void PickableHotSpotAction_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        [Preserve]
        public static void PickableHotSpotAction_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;

            _ = a != b;

            // Inequality invoker closed over (Object, Object) to bool, constructed from a null
            // MethodInfo.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            s_Invoker0_0.Invoke(default(object), a, b);
            s_Invoker0_0.Invoke(default(object));
        }

        /// <summary>
        /// Conversion stub for the SpawnLootHotSpotAction prefix. This is the final method in the
        /// class.
        /// </summary>
        [Preserve]
        public static void SpawnLootHotSpotAction_op_Implicit()
        {
            UnityEngine.Object value = default;

            // The cast selects Unity's implicit bool conversion. For the null value it yields
            // false, which is discarded.
            _ = (System.Boolean)value;

            // The two-argument invoker, closed over the Object input and the Boolean result.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> s_Invoker0_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Null target for the static conversion, followed by its single operand.
            s_Invoker0_0.Invoke(default(object), value);
            // The operand-free call, matching the final step of every other stub.
            s_Invoker0_0.Invoke(default(object));
        }
    }
}
