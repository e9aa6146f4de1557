/*
 * Holds static, parameterless methods marked [Preserve]. Each one references a single
 * UnityEngine.Object operator (the implicit bool conversion, == or !=) together with a
 * StaticFunctionInvoker whose type arguments match that operator's signature. Every method takes
 * the same path: it declares UnityEngine.Object locals set to null, applies the operator, and
 * constructs the invoker with a null argument. It then calls Invoke through InvokerBase twice,
 * once with the operands and once with only the leading null. The name prefix of a method changes
 * nothing in its body, because every operand is typed UnityEngine.Object. No method touches shared
 * state or calls another, so there is no required call order.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's Preserve attribute keeps this method from being removed by managed code
        /// stripping, even though no call to it appears in this file. That in turn keeps the
        /// operator call and the invoker type named in its body.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Implicit()
        {
            // Starting from null fixes the input of the conversion below: Unity's implicit bool on
            // a null UnityEngine.Object yields false, the same as for a destroyed object.
            UnityEngine.Object a = null;
            var __c = a;
            // The (bool) cast compiles to a call of UnityEngine.Object's implicit bool operator;
            // the discard keeps the call while dropping the false it returns here.
            _ = (bool)__c;
            // The type arguments mirror the operator: one UnityEngine.Object parameter, then a
            // bool result. Of the two Invoke calls that follow, the first passes null and a (both
            // null here) and the second passes only null.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Counterpart for the binary == operator, so two operands are declared instead of one.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Unity overloads == for UnityEngine.Object, so with a and b both null this yields
            // true, and __c holds true.
            var __c = (a == b);
            // Two UnityEngine.Object type arguments before bool match the two operands of ==.
            // Casting to InvokerBase makes the compiler choose the Invoke overloads declared on
            // InvokerBase.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Counterpart for !=, built exactly like the == method above except for the operator.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Unity's != is the negation of its ==, so with both operands null this yields false.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// The DropdownSample methods repeat the ChatController bodies line for line; the prefix
        /// does not reach any type used inside them.
        /// </summary>
        [Preserve]
        public static void DropdownSample_op_Implicit()
        {
            // The local is typed UnityEngine.Object rather than a subtype, which binds the cast
            // below to the base class operator.
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void DropdownSample_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Null compared with null through the overloaded operator gives true.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void DropdownSample_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both operands are null, so this is false; a live object compared with null would
            // instead give true.
            var __c = (a != b);
            // The invoker's type arguments follow the operator signature in order: left operand,
            // right operand, result.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void EnvMapAnimator_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Copying a into __c keeps the static type UnityEngine.Object, so (bool)__c binds to
            // the same operator as (bool)a would.
            var __c = a;
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void EnvMapAnimator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Unlike Object.ReferenceEquals, this == goes through Unity's operator, which also
            // treats a destroyed object as equal to null.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void EnvMapAnimator_op_Inequality()
        {
            // Both operands stay null through the whole body; nothing reassigns them before the
            // operator or the Invoke calls.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            // The single constructor argument is null here, as it is in every method of this file.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With two nulls, == yields true, which is the value held in __c.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var __c = (a != b);
            // Same signature as the == invoker, since == and != both take two UnityEngine.Object
            // operands and return bool.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Each method is independent: editing one body changes only that method, because no method
        /// here calls another.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Casting null to bool through Unity's operator yields false rather than throwing.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Worked case: a is null and b is null, so a == b is true.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Worked case: a is null and b is null, so a != b is false.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Implicit-conversion method for the TMP_TextEventHandler prefix; its operand is still
        /// plain UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Yields false, since the operand is null.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Equality method for the same prefix; its body matches every other == method in this
        /// file.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to true because both sides are null.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to false because both sides are null.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// The Benchmark01 group starts here; its three methods cover implicit bool, == and != in
        /// that order, like the groups before it.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            // One-parameter invoker, matching the single operand of the conversion; the first
            // Invoke below therefore passes two values, null and a.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var __c = (a == b);
            // Two-parameter invoker, matching the two operands of ==; the first Invoke below
            // passes three values: null, a and b.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // False here, as a and b are both null.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// The _UGUI suffix belongs to the name prefix only; the body is identical to the
        /// Benchmark01 version.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Traced: a is null, so __c is null and (bool)__c is false.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Traced: null == null is true.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Traced: null != null is false.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for Benchmark02, following the same declare, convert, build invoker,
        /// invoke sequence.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var __c = (a == b);
            // The invoker is built after the comparison, so reordering these lines changes nothing
            // about the comparison's result.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Gives false for two null operands.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for Benchmark03; nothing distinguishes it from the earlier conversion
        /// methods but its name.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Gives true for two null operands.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var __c = (a != b);
            // Invoker typed for two UnityEngine.Object inputs and a bool output, as for ==.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for Benchmark04.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Unity's operator reports null as false, so the discarded value here is false.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // true, since a and b are both null.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // false, since a and b are both null.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for CameraController; the operand is not typed as that class.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_CameraController_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            // Same one-input, bool-output invoker as every other conversion method.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_CameraController_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Yields true with two null references.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_CameraController_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Yields false with two null references.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for ObjectSpin.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // The cast result is discarded; with a null operand it is false.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // null == null evaluates to true under Unity's overload.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // null != null evaluates to false under Unity's overload.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for ShaderPropAnimator.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            // The constructor again receives null, and the two Invoke calls differ in arity by
            // exactly the one operand.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to true; both locals are null.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to false; both locals are null.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for SimpleScript.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // The explicit cast selects the implicit operator; writing (bool)a directly would bind
            // to the same operator.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Trace: a is null and b is null, so the result is true.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Trace: a is null and b is null, so the result is false.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for SkewTextExample.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Yields false for the null operand.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Yields true for the two null operands.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Yields false for the two null operands.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for TeleType.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TeleType_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            _ = (bool)__c;
            // The invoker's first type argument is UnityEngine.Object and its last is bool,
            // matching the conversion.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TeleType_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Gives true: both operands are null.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TeleType_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Gives false: both operands are null.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for TextConsoleSimulator.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // Discarded result: false, because a is null.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // true for the null pair.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // false for the null pair.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Conversion method for TextMeshProFloatingText.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // With a null operand the conversion yields false.
            _ = (bool)__c;
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With null on both sides, == yields true.
            var __c = (a == b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With null on both sides, != yields false.
            var __c = (a != b);
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a, b);
            ((InvokerBase)__ga).Invoke(null);
        }

        /// <summary>
        /// Only the conversion method appears for the TextMeshSpawner prefix in this file; its body
        /// matches every other conversion method.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshSpawner_op_Implicit()
        {
            UnityEngine.Object a = null;
            var __c = a;
            // The final conversion also discards a false result, since a is null.
            _ = (bool)__c;
            // One UnityEngine.Object input and a bool result, like every conversion invoker above.
            var __ga = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)__ga).Invoke(null, a);
            ((InvokerBase)__ga).Invoke(null);
        }
    }
}
