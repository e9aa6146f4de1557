/*
 * Each method names one UI or event-system type and one operator, sets operands of type
 * UnityEngine.Object to null, and applies that operator: != , == or the implicit bool conversion.
 * It then builds a StaticFunctionInvoker closed over the operand and bool result types and calls
 * both of its Invoke overloads. The named types all inherit these operators from
 * UnityEngine.Object, so every stub for the same operator has the same body and only its name
 * differs. The methods share no state and need no call order. The class is partial, so these
 * members join the rest of AotStubs.
 */
using Unity.VisualScripting;
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.UI.CoroutineTween;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute stops Unity's managed code stripping from removing this method
        /// even though nothing here calls it. The operator and the closed generic invoker type it
        /// references stay in the build because the method stays.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Text_op_Inequality()
        {
            // default of a reference type is null, so both operands start as null. Writing
            // UnityEngine.Object inside default(...) is what lets var infer that type; var arg0 =
            // null would not compile.
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Both operands are statically typed UnityEngine.Object, so != binds at compile time
            // to that class's overloaded operator rather than plain reference comparison. Text
            // plays no part in this because it inherits the operator. With two nulls, b is false.
            bool b = arg0 != arg1;
            // The type arguments give the operator's two parameter types and then its bool result,
            // so this closes the invoker over exactly the signature of the != operator on
            // UnityEngine.Object. The constructor receives only null.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // This call references the Invoke overload that takes a leading null followed by both
            // operands, in the same order as the operator's parameters.
            invoker.Invoke(null, arg0, arg1);
            // This second call on the same invoker instance references the overload that takes
            // only the leading argument, so both Invoke forms of this closed type appear in the
            // compiled method.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers Toggle's implicit bool conversion; op_Implicit is the runtime name of
        /// that conversion, which Toggle inherits from UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Toggle_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The cast syntax calls UnityEngine.Object's implicit bool operator, not a built-in C#
            // conversion. That operator yields false for a null reference, so b is false here.
            bool b = (bool)arg0;
            // With a single operand, the invoker takes two type arguments: the UnityEngine.Object
            // input and the bool result. This matches the one-parameter conversion rather than the
            // three-argument form used for == and !=.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The single operand follows the leading null, matching the conversion's one
            // parameter.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Toggle equality stub has the same body as every other op_Equality stub in this file,
        /// because == comes from UnityEngine.Object for all the named types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Toggle_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // == resolves to the overload on UnityEngine.Object, and two nulls compare equal, so b
            // is true. Retyping the operands as object would switch to reference equality and drop
            // the reference to this overload.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Toggle_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // This is the same inequality call as the Text stub. Only the method name ties it to
            // Toggle, and the operands are still typed UnityEngine.Object.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ToggleGroup gets its bool conversion from UnityEngine.Object, so this body matches the
        /// Toggle conversion stub word for word.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_ToggleGroup_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The operand is null, so the inherited conversion returns false. The line is kept
            // only so the operator call is compiled into this method.
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_ToggleGroup_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Two null operands go through the inherited equality operator, and b is true, as in
            // the Toggle stub.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_ToggleGroup_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            // The invoker type here is the same closed generic as in the other inequality stubs.
            // Naming it again in a separately preserved method keeps this stub self-contained if
            // others are removed.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BaseMeshEffect is one of several mesh-effect types named here; all three operators still
        /// come from UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_BaseMeshEffect_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The cast invokes op_Implicit on UnityEngine.Object. Replacing it with arg0 != null
            // would call the inequality operator instead, not the conversion.
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_BaseMeshEffect_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The equality result is true for the two null operands and has no effect on the
            // invoker calls below.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_BaseMeshEffect_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The inequality operator returns false for two nulls. It is the logical negation of
            // the equality stub's result for the same operands.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Outline stub for the bool conversion; the body does not depend on Outline's own members.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Outline_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            // The closed type StaticFunctionInvoker<UnityEngine.Object, bool> is the same one the
            // other conversion stubs build.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Outline_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The operator is chosen from the static operand type, so the Outline in the method
            // name changes nothing in how == binds.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Outline_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PositionAsUV1 stubs follow the same three-operator pattern, one method per operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_PositionAsUV1_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The conversion on a null operand yields false, with no exception thrown by the cast
            // itself.
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_PositionAsUV1_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Equality on two nulls gives true, the same result as in every equality stub, since
            // all operands are null.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_PositionAsUV1_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            // The constructor argument is null in every stub; the invoker is never given a method
            // to wrap in this file.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Shadow stub for the implicit conversion; the name pairs the type with op_Implicit, while
        /// the operand stays UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Shadow_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The argument list has one operand after the leading null, the same shape as every
            // other conversion stub.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Shadow_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UI_Shadow_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // != on two null UnityEngine.Object operands gives false.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PanelEventHandler lives under the UIElements namespace, unlike the types above, yet the
        /// stub still uses UnityEngine.Object operands, so its body is unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The bool conversion comes from UnityEngine.Object, as for the UI types, and yields
            // false for null.
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelEventHandler_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Same inherited != and same closed invoker as the other inequality stubs. The
            // UIElements namespace in the name does not change the binding.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PanelRaycaster gets the same three stubs as PanelEventHandler, with the implicit
        /// conversion stub first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelRaycaster_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // == with two nulls yields true; the operand order matters only for the invoker's
            // parameter list, not the result.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EventSystem begins the EventSystems group; its stubs are shaped exactly like the UI
        /// ones.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventSystem_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventSystem_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Inherited equality on null operands gives true. EventSystem's own members are not
            // touched.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EventTrigger stub for the bool conversion; the method takes no parameters and returns
        /// nothing, like every stub here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The equality operator is referenced with UnityEngine.Object operands, which covers
            // EventTrigger because the operator is inherited.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BaseInput gets the same three stubs, starting with the conversion.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // != on the two nulls yields false; b is only assigned, never returned.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BaseInputModule and the two input-module types after it are covered by the same
        /// three-method pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Equality on nulls is true. The closed invoker on the next line matches the two
            // UnityEngine.Object parameters and the bool result.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PointerInputModule conversion stub; the body is the same as BaseInputModule's conversion
        /// stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Inequality through UnityEngine.Object; the PointerInputModule in the name plays no
            // part in binding.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StandaloneInputModule conversion stub; the cast still binds to UnityEngine.Object's
        /// operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // With both operands null, == returns true, as in every equality stub in this file.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BaseRaycaster conversion stub; the two raycaster types after it repeat the pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Inequality of two nulls is false. The first Invoke call below passes the operands in
            // the same order as they appear here.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster conversion stub, with the same single-operand invoker shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Equality through the inherited operator; b is true for the two nulls.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PhysicsRaycaster conversion stub, identical in body to the Physics2DRaycaster one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // != on null operands yields false, with the usual two-parameter invoker after it.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour stubs close the file, with the conversion stub first, and follow the same
        /// pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The null operand converts to false through UnityEngine.Object's implicit operator.
            bool b = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Equality of two nulls yields true; the UIBehaviour in the name does not affect
            // binding.
            bool b = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        static public void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The last inequality stub: two nulls, result false, then the same closed invoker type
            // as every other inequality stub.
            bool b = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            // The call with only the leading null references the shorter Invoke overload for this
            // closed type, which ends the stub.
            invoker.Invoke(null);
        }
    }
}
