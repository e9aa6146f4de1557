/*
 * Holds parameterless static stubs, each marked with Unity's Preserve attribute, that apply
 * UnityEngine.Object's equality, inequality and implicit bool conversion operators to null Object
 * values. Each stub also builds a StaticFunctionInvoker whose type arguments mirror that
 * operator's signature: two Object parameters and a Boolean result for the comparisons, one Object
 * parameter and a Boolean result for the conversion. Every generic instantiation is written with
 * concrete type arguments, so an ahead-of-time build has code for each one. The stubs share no
 * state and never call one another, so no call order is needed between them. Warning 109 is
 * disabled here and restored after the class closes.
 */
#pragma warning disable 109
using System;
using UnityEngine;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using Object = global::UnityEngine.Object;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute keeps Unity's managed code stripping from removing this method,
        /// and with it the references its body makes. The body uses only Object, so the
        /// LootViewItem prefix does not decide which operator runs; it is always Object's
        /// inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LootViewItem_op_Inequality()
        {
            // default(Object) is null because Object is a reference type, so both operands in this
            // stub are null.
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            // Object's overloaded != treats a destroyed object the same as null. With two null
            // operands, as here, the result is false.
            var result = arg0 != arg1;
            // The type arguments mirror the operator: two Object parameters, then the Boolean
            // result last. The constructor gets null instead of a method to bind.
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker0 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            // The first argument is the invocation target, null here. arg0 and arg1 follow as the
            // two parameters.
            invoker0.Invoke(null, arg0, arg1);
            // Target-only call, a second Invoke shape with no arguments. It is referenced
            // alongside the two-argument call above.
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub: one Object goes in and a Boolean comes out, so this invoker takes two
        /// type arguments instead of three.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ModePanelHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            // Object's implicit bool conversion yields true only for an object that exists and has
            // not been destroyed; for the null arg0 it yields false. The cast looks explicit but
            // resolves to that implicit operator.
            var result = (global::System.Boolean)arg0;
            // Closed as <Object, Boolean>, matching the conversion's single input followed by its
            // result.
            StaticFunctionInvoker<Object, global::System.Boolean> invoker1 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            // Only one argument follows the null target, matching the conversion's single
            // parameter.
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Equality stub, paired with the inequality stub that follows. The two bodies differ only
        /// in the operator and the invoker's local name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ModePanelHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            // Object's overloaded == treats two nulls as equal, so this evaluates to true. A
            // destroyed object compared with null would also be equal here.
            var result = arg0 == arg1;
            // Same closed invoker type as in the inequality stubs, written again so each stub
            // carries its own full set of references.
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker2 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker2.Invoke(null, arg0, arg1);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the same body as LootViewItem_op_Inequality at the top of the
        /// class, apart from the invoker's name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ModePanelHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            // Object's != is the negation of its ==, so this is false exactly where the equality
            // stub above gives true.
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker3 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker3.Invoke(null, arg0, arg1);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Opens the AddRemoveItemMenuItem group. From here on, each prefix gets a conversion stub,
        /// an equality stub and an inequality stub, in that order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AddRemoveItemMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            // Traced: arg0 is null, so the conversion returns false. A live Object that has not
            // been destroyed would return true.
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker4 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker4.Invoke(null, arg0);
            invoker4.Invoke(null);
        }

        /// <summary>
        /// Body matches ModePanelHandler_op_Equality except for the invoker's local name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AddRemoveItemMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker5 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker5.Invoke(null, arg0, arg1);
            invoker5.Invoke(null);
        }

        /// <summary>
        /// invoker6 is the seventh invoker built in the class, because the numbering starts at
        /// invoker0.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AddRemoveItemMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker6 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker6.Invoke(null, arg0, arg1);
            invoker6.Invoke(null);
        }

        /// <summary>
        /// MenuItemParentObject group. Adding another prefix means copying its three stubs. Invoker
        /// names only need to be unique within one method, since each is a local.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuItemParentObject_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker7 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            // Single-argument Invoke: the null target, then arg0 as the conversion's input.
            invoker7.Invoke(null, arg0);
            invoker7.Invoke(null);
        }

        /// <summary>
        /// StaticFunctionInvoker&lt;Object, Object, Boolean&gt; appears in every comparison stub,
        /// both == and !=, because the two operators share one signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuItemParentObject_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker8 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker8.Invoke(null, arg0, arg1);
            invoker8.Invoke(null);
        }

        /// <summary>
        /// Removing the Preserve attribute would leave this method open to stripping, along with
        /// the invoker reference inside it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuItemParentObject_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker9 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker9.Invoke(null, arg0, arg1);
            invoker9.Invoke(null);
        }

        /// <summary>
        /// OpenContainerMenuItem group, conversion stub first. Boolean is written as
        /// global::System.Boolean so that no other type named Boolean in the imported namespaces
        /// can be chosen instead.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void OpenContainerMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker10 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker10.Invoke(null, arg0);
            // Target-only call on the one-parameter invoker. The no-argument shape is referenced
            // for every invoker, whatever its parameter count.
            invoker10.Invoke(null);
        }

        /// <summary>
        /// The Object alias among the usings makes Object mean UnityEngine.Object, not
        /// System.Object. That is what selects Unity's overloaded == here instead of plain
        /// reference comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void OpenContainerMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker11 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker11.Invoke(null, arg0, arg1);
            invoker11.Invoke(null);
        }

        /// <summary>
        /// As in every stub, invoker12 is constructed once and then invoked twice, first with
        /// arguments and then without.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void OpenContainerMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker12 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker12.Invoke(null, arg0, arg1);
            invoker12.Invoke(null);
        }

        /// <summary>
        /// PickUpItemMenuItem group. Every arg0 and arg1 stays null, so none of these bodies
        /// creates or touches a Unity object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PickUpItemMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker13 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker13.Invoke(null, arg0);
            invoker13.Invoke(null);
        }

        /// <summary>
        /// arg0 and arg1 are separate locals even though both hold null, matching the invoker's two
        /// distinct parameters.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PickUpItemMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker14 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker14.Invoke(null, arg0, arg1);
            invoker14.Invoke(null);
        }

        /// <summary>
        /// The invoker is declared with its full generic type rather than var, so the closed type
        /// can be read where it is written.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PickUpItemMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker15 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker15.Invoke(null, arg0, arg1);
            invoker15.Invoke(null);
        }

        /// <summary>
        /// SetItemMenuItem group. Each stub returns void, so no computed value leaves any of them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SetItemMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker16 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker16.Invoke(null, arg0);
            invoker16.Invoke(null);
        }

        /// <summary>
        /// The == result is stored in a local, and the invoker below repeats the same signature in
        /// generic form.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SetItemMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker17 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker17.Invoke(null, arg0, arg1);
            invoker17.Invoke(null);
        }

        /// <summary>
        /// Like every stub here, this one takes no parameters, so it can be called without any
        /// setup.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SetItemMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker18 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker18.Invoke(null, arg0, arg1);
            invoker18.Invoke(null);
        }

        /// <summary>
        /// ToggleActivatedMenuItem group. In conversion stubs the Boolean is the second and last
        /// type argument; in comparison stubs it is the third, because the result always comes
        /// last.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleActivatedMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker19 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker19.Invoke(null, arg0);
            invoker19.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the ToggleActivatedMenuItem prefix, using invoker20.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleActivatedMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker20 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker20.Invoke(null, arg0, arg1);
            invoker20.Invoke(null);
        }

        /// <summary>
        /// invoker21 brings the number of invokers built so far to twenty-two, counting invoker0
        /// through invoker21.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleActivatedMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker21 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker21.Invoke(null, arg0, arg1);
            invoker21.Invoke(null);
        }

        /// <summary>
        /// UseWithMenuItem group, conversion stub first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UseWithMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            // A destroyed Object would also convert to false here, even though its reference is
            // not null.
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker22 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker22.Invoke(null, arg0);
            invoker22.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the UseWithMenuItem prefix, using invoker23.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UseWithMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker23 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker23.Invoke(null, arg0, arg1);
            invoker23.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the UseWithMenuItem prefix, using invoker24.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UseWithMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker24 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker24.Invoke(null, arg0, arg1);
            invoker24.Invoke(null);
        }

        /// <summary>
        /// MultipleActionMenuHandler group, following the same conversion, equality, inequality
        /// order as the groups above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker25 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker25.Invoke(null, arg0);
            invoker25.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the MultipleActionMenuHandler prefix, using invoker26.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker26 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker26.Invoke(null, arg0, arg1);
            invoker26.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the MultipleActionMenuHandler prefix, using invoker27.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker27 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker27.Invoke(null, arg0, arg1);
            invoker27.Invoke(null);
        }

        /// <summary>
        /// MultipleActionMenuItem group. Its prefix differs from the previous group's, but its
        /// operand types are the same, Object throughout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker28 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker28.Invoke(null, arg0);
            invoker28.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the MultipleActionMenuItem prefix, using invoker29.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker29 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker29.Invoke(null, arg0, arg1);
            invoker29.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the MultipleActionMenuItem prefix, using invoker30.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker30 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker30.Invoke(null, arg0, arg1);
            invoker30.Invoke(null);
        }

        /// <summary>
        /// NavigationHandler group, conversion stub first, using invoker31.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NavigationHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker31 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker31.Invoke(null, arg0);
            invoker31.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the NavigationHandler prefix. Two null operands make the == here true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NavigationHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker32 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker32.Invoke(null, arg0, arg1);
            invoker32.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the NavigationHandler prefix. The same two nulls make the != here
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NavigationHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker33 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker33.Invoke(null, arg0, arg1);
            invoker33.Invoke(null);
        }

        /// <summary>
        /// PauseMenuHandler group, conversion stub first, using invoker34.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker34 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker34.Invoke(null, arg0);
            invoker34.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the PauseMenuHandler prefix, using invoker35.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker35 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker35.Invoke(null, arg0, arg1);
            invoker35.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the PauseMenuHandler prefix, using invoker36.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker36 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker36.Invoke(null, arg0, arg1);
            invoker36.Invoke(null);
        }

        /// <summary>
        /// QuitGameButton group, conversion stub first, using invoker37.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void QuitGameButton_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker37 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker37.Invoke(null, arg0);
            invoker37.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the QuitGameButton prefix, using invoker38.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void QuitGameButton_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker38 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker38.Invoke(null, arg0, arg1);
            invoker38.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the QuitGameButton prefix, using invoker39.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void QuitGameButton_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker39 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker39.Invoke(null, arg0, arg1);
            invoker39.Invoke(null);
        }

        /// <summary>
        /// SelectItemMenuHandler group, conversion stub first, using invoker40.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker40 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker40.Invoke(null, arg0);
            invoker40.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the SelectItemMenuHandler prefix, using invoker41.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker41 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker41.Invoke(null, arg0, arg1);
            invoker41.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the SelectItemMenuHandler prefix, using invoker42.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker42 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker42.Invoke(null, arg0, arg1);
            invoker42.Invoke(null);
        }

        /// <summary>
        /// SelectItemMenuItem group, conversion stub first, using invoker43.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker43 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker43.Invoke(null, arg0);
            invoker43.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the SelectItemMenuItem prefix, using invoker44.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker44 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker44.Invoke(null, arg0, arg1);
            invoker44.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the SelectItemMenuItem prefix, using invoker45.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SelectItemMenuItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker45 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker45.Invoke(null, arg0, arg1);
            invoker45.Invoke(null);
        }

        /// <summary>
        /// SingleActionMenuHandler group, conversion stub first, using invoker46.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker46 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker46.Invoke(null, arg0);
            invoker46.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the SingleActionMenuHandler prefix, using invoker47.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker47 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker47.Invoke(null, arg0, arg1);
            invoker47.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the SingleActionMenuHandler prefix, using invoker48.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker48 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker48.Invoke(null, arg0, arg1);
            invoker48.Invoke(null);
        }

        /// <summary>
        /// SingleActionMenuIconObject group, conversion stub first, using invoker49.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuIconObject_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker49 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker49.Invoke(null, arg0);
            invoker49.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the SingleActionMenuIconObject prefix, using invoker50.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuIconObject_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker50 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker50.Invoke(null, arg0, arg1);
            invoker50.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the SingleActionMenuIconObject prefix, using invoker51.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SingleActionMenuIconObject_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker51 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker51.Invoke(null, arg0, arg1);
            invoker51.Invoke(null);
        }

        /// <summary>
        /// DemoMenuHandler group, conversion stub first, using invoker52.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuHandler_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker52 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker52.Invoke(null, arg0);
            invoker52.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the DemoMenuHandler prefix, using invoker53.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuHandler_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker53 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker53.Invoke(null, arg0, arg1);
            invoker53.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the DemoMenuHandler prefix, using invoker54.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuHandler_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker54 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker54.Invoke(null, arg0, arg1);
            invoker54.Invoke(null);
        }

        /// <summary>
        /// ToggleOwnItem group, the last complete set of three, opening with the conversion stub
        /// and invoker55.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnItem_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker55 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker55.Invoke(null, arg0);
            invoker55.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the ToggleOwnItem prefix, using invoker56.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnItem_op_Equality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 == arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker56 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker56.Invoke(null, arg0, arg1);
            invoker56.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the ToggleOwnItem prefix, using invoker57.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnItem_op_Inequality()
        {
            Object arg0 = default(Object);
            Object arg1 = default(Object);
            var result = arg0 != arg1;
            StaticFunctionInvoker<Object, Object, global::System.Boolean> invoker57 = new StaticFunctionInvoker<Object, Object, global::System.Boolean>(null);
            invoker57.Invoke(null, arg0, arg1);
            invoker57.Invoke(null);
        }

        /// <summary>
        /// Last stub in the class and the only one with the ToggleOwnParent prefix. It is a
        /// conversion stub using invoker58, the fifty-ninth invoker, and like every stub it stands
        /// on its own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnParent_op_Implicit()
        {
            Object arg0 = default(Object);
            var result = (global::System.Boolean)arg0;
            StaticFunctionInvoker<Object, global::System.Boolean> invoker58 = new StaticFunctionInvoker<Object, global::System.Boolean>(null);
            invoker58.Invoke(null, arg0);
            invoker58.Invoke(null);
        }

    }
}
#pragma warning restore 109
#pragma warning restore 1591
