/*
 * Each method here applies UnityEngine.Object's implicit bool conversion, its == operator or its
 * != operator to null locals, then builds a matching StaticFunctionInvoker and calls both of its
 * Invoke forms. The methods are grouped in threes under a type-name prefix, but every local is
 * typed as UnityEngine.Object, so every operator bound is UnityEngine.Object's own. The methods
 * share no state and depend on no call order. Each computed value is discarded. The bodies only
 * have to compile and stay in the build, so that these operator calls and generic invoker shapes
 * appear in the program.
 */
#pragma warning disable 219
using System.Reflection;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's code stripping to keep this method even though nothing shown
        /// calls it; every method in the class carries the same attribute for that reason.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GameManagerOwn_op_Implicit()
        {
            // The local is typed as UnityEngine.Object rather than as the type in the method name,
            // so the cast below binds to UnityEngine.Object's conversion operator.
            Object GameManagerOwnObj = null;
            bool unused0 = (bool)GameManagerOwnObj;
            // The type arguments mirror the operator's signature, one UnityEngine.Object operand
            // and a bool result. default(MethodInfo) is null, so no concrete method is supplied to
            // the constructor.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The first argument is null as the target because the operator is static; the object
            // follows as the single operand.
            invoker.Invoke(null, GameManagerOwnObj);
            // This call passes only the target, so the second Invoke form is also referenced for
            // this same generic instantiation.
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameManagerOwn_op_Equality()
        {
            // Two separate locals give == two operands statically typed as UnityEngine.Object, so
            // the comparison uses Unity's overloaded operator rather than plain reference
            // equality.
            Object GameManagerOwnObjA = null;
            Object GameManagerOwnObjB = null;
            // Unity's == treats a destroyed object as equal to null, and two null references
            // compare equal, so with both locals null unused0 is true.
            bool unused0 = GameManagerOwnObjA == GameManagerOwnObjB;
            // The three type arguments line up with the operator: two UnityEngine.Object operands,
            // then the bool result.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The null target is followed by both operands, in the same order as in the direct
            // comparison above.
            invoker.Invoke(null, GameManagerOwnObjA, GameManagerOwnObjB);
            // The target-only form is touched as well, as in the conversion stub, so both call
            // shapes exist for the two-operand invoker.
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameManagerOwn_op_Inequality()
        {
            Object GameManagerOwnObjA = null;
            Object GameManagerOwnObjB = null;
            // != gives the negation of Unity's ==; with both operands null, == is true, so unused0
            // is false.
            bool unused0 = GameManagerOwnObjA != GameManagerOwnObjB;
            // The two-operand invoker type is the same one built in the equality stub, since !=
            // has the same parameter and result types as ==.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, GameManagerOwnObjA, GameManagerOwnObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameStateHandler_op_Implicit()
        {
            // The name prefix differs, but the variable is still a UnityEngine.Object set to null,
            // so the same implicit operator is reached as in the first stub.
            Object GameStateHandlerObj = null;
            // For a null reference the operator yields false, and that value is dropped.
            bool unused0 = (bool)GameStateHandlerObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The operand passed here is the null local, so the argument list holds one null entry
            // after the null target.
            invoker.Invoke(null, GameStateHandlerObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameStateHandler_op_Equality()
        {
            Object GameStateHandlerObjA = null;
            Object GameStateHandlerObjB = null;
            // Both sides are null, so the comparison is true; no native object is looked up.
            bool unused0 = GameStateHandlerObjA == GameStateHandlerObjB;
            // A new invoker is built in each method instead of being shared; the stubs keep no
            // fields, so each one stands alone.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, GameStateHandlerObjA, GameStateHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameStateHandler_op_Inequality()
        {
            Object GameStateHandlerObjA = null;
            Object GameStateHandlerObjB = null;
            // Only the operator differs from the equality stub just above; the operand types and
            // the invoker shape are identical.
            bool unused0 = GameStateHandlerObjA != GameStateHandlerObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, GameStateHandlerObjA, GameStateHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputDetector_op_Implicit()
        {
            // Assigning null without creating a component or asset means no Unity object lifecycle
            // is involved when this body runs.
            Object InputDetectorObj = null;
            // The explicit cast syntax still selects the implicit bool conversion declared on
            // UnityEngine.Object.
            bool unused0 = (bool)InputDetectorObj;
            // The invoker is generic over the operand and result types, so this single-parameter
            // instantiation is shared by every conversion stub in the class.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InputDetectorObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputDetector_op_Equality()
        {
            Object InputDetectorObjA = null;
            Object InputDetectorObjB = null;
            // Unity's equality treats a missing native object the same as a null reference, which
            // is why two null locals compare equal here.
            bool unused0 = InputDetectorObjA == InputDetectorObjB;
            // Passing default(MethodInfo) keeps the construction free of any reflection lookup by
            // name.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InputDetectorObjA, InputDetectorObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputDetector_op_Inequality()
        {
            Object InputDetectorObjA = null;
            Object InputDetectorObjB = null;
            // The result is false for two nulls, and unused0 keeps it only long enough for the
            // expression to be compiled.
            bool unused0 = InputDetectorObjA != InputDetectorObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Operand order matches the direct != expression above, left operand first.
            invoker.Invoke(null, InputDetectorObjA, InputDetectorObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputTypeObject_op_Implicit()
        {
            // The object is null from the start, so the conversion below reads false without
            // touching any engine state.
            Object InputTypeObjectObj = null;
            // unused0 exists only to give the cast a target; warning 219 for it is disabled at the
            // top.
            bool unused0 = (bool)InputTypeObjectObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InputTypeObjectObj);
            // The single-argument Invoke overload is referenced again, matching the pattern of the
            // other conversion stubs.
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputTypeObject_op_Equality()
        {
            Object InputTypeObjectObjA = null;
            Object InputTypeObjectObjB = null;
            // Reference-typed operands of UnityEngine.Object choose Unity's overloaded == at
            // compile time; a local typed as System.Object would not.
            bool unused0 = InputTypeObjectObjA == InputTypeObjectObjB;
            // The generic arguments are spelled out with the UnityEngine namespace, while the
            // locals use the imported short name Object, which resolves to the same
            // UnityEngine.Object through the using directive.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InputTypeObjectObjA, InputTypeObjectObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InputTypeObject_op_Inequality()
        {
            Object InputTypeObjectObjA = null;
            Object InputTypeObjectObjB = null;
            // With null on both sides, the overloaded operator returns false, the opposite of the
            // equality stub above.
            bool unused0 = InputTypeObjectObjA != InputTypeObjectObjB;
            // The invoker matches the equality stub's type exactly because != takes the same two
            // operand types.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InputTypeObjectObjA, InputTypeObjectObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LayerHandler_op_Implicit()
        {
            // With using System.Reflection and using UnityEngine both imported, Object here is
            // UnityEngine.Object, since System is not imported and System.Object is not in scope
            // by that short name.
            Object LayerHandlerObj = null;
            // The conversion gives false for null and true only for a live, non-destroyed object;
            // a null local can only yield false.
            bool unused0 = (bool)LayerHandlerObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The argument list has the null target first, then the one operand the conversion
            // takes.
            invoker.Invoke(null, LayerHandlerObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LayerHandler_op_Equality()
        {
            Object LayerHandlerObjA = null;
            Object LayerHandlerObjB = null;
            // Two null references satisfy Unity's equality, so this evaluates to true.
            bool unused0 = LayerHandlerObjA == LayerHandlerObjB;
            // Each stub builds its own invoker; nothing shown connects these instances to a graph
            // or cache.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LayerHandlerObjA, LayerHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LayerHandler_op_Inequality()
        {
            Object LayerHandlerObjA = null;
            Object LayerHandlerObjB = null;
            // Inequality for two nulls is false, and the value is never read.
            bool unused0 = LayerHandlerObjA != LayerHandlerObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Both operands are passed through the invoker in the same order as in the direct
            // expression.
            invoker.Invoke(null, LayerHandlerObjA, LayerHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MainStateHandler_op_Implicit()
        {
            // The local stays null; no component, scene object or asset is created anywhere in the
            // class.
            Object MainStateHandlerObj = null;
            // The Unity conversion returns false here because the reference is null.
            bool unused0 = (bool)MainStateHandlerObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Null as the target matches a static operator, which has no instance to call on.
            invoker.Invoke(null, MainStateHandlerObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MainStateHandler_op_Equality()
        {
            Object MainStateHandlerObjA = null;
            Object MainStateHandlerObjB = null;
            // Unity's == gives true for null against null, the same as for a destroyed object
            // against null.
            bool unused0 = MainStateHandlerObjA == MainStateHandlerObjB;
            // The invoker is built with a null MethodInfo, so it carries no bound method at this
            // point.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, MainStateHandlerObjA, MainStateHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MainStateHandler_op_Inequality()
        {
            Object MainStateHandlerObjA = null;
            Object MainStateHandlerObjB = null;
            // The negated equality yields false for the two null operands.
            bool unused0 = MainStateHandlerObjA != MainStateHandlerObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, MainStateHandlerObjA, MainStateHandlerObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractMainState_op_Implicit()
        {
            // The name suggests an abstract type, but the local is a plain UnityEngine.Object, so
            // nothing abstract is involved.
            Object AbstractMainStateObj = null;
            // The cast reaches UnityEngine.Object's bool conversion, which yields false for this
            // null.
            bool unused0 = (bool)AbstractMainStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, AbstractMainStateObj);
            // Calling with only the target repeats the second call form used in every conversion
            // stub.
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractMainState_op_Equality()
        {
            Object AbstractMainStateObjA = null;
            Object AbstractMainStateObjB = null;
            // Because both operands are typed as UnityEngine.Object, the == binds to Unity's
            // operator and returns true for two nulls.
            bool unused0 = AbstractMainStateObjA == AbstractMainStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Both null operands follow the null target, matching the operator's two-parameter
            // signature.
            invoker.Invoke(null, AbstractMainStateObjA, AbstractMainStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractMainState_op_Inequality()
        {
            Object AbstractMainStateObjA = null;
            Object AbstractMainStateObjB = null;
            // The result, false for two nulls, is discarded like every other computed value in the
            // class.
            bool unused0 = AbstractMainStateObjA != AbstractMainStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, AbstractMainStateObjA, AbstractMainStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuState_op_Implicit()
        {
            // A fresh null local per method keeps every stub free of shared state.
            Object DemoMenuStateObj = null;
            // Null converts to false through UnityEngine.Object's operator.
            bool unused0 = (bool)DemoMenuStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The single operand follows the null target in the argument list.
            invoker.Invoke(null, DemoMenuStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuState_op_Equality()
        {
            Object DemoMenuStateObjA = null;
            Object DemoMenuStateObjB = null;
            // Unity's equality gives true here, since both references are null.
            bool unused0 = DemoMenuStateObjA == DemoMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Operands go in left-to-right order, as in the direct comparison.
            invoker.Invoke(null, DemoMenuStateObjA, DemoMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DemoMenuState_op_Inequality()
        {
            Object DemoMenuStateObjA = null;
            Object DemoMenuStateObjB = null;
            // With both sides null, != is false.
            bool unused0 = DemoMenuStateObjA != DemoMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, DemoMenuStateObjA, DemoMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InGameInfoScreenState_op_Implicit()
        {
            // The local is declared and set in one step; it is never reassigned.
            Object InGameInfoScreenStateObj = null;
            // The conversion yields false for null, whatever name the local carries.
            bool unused0 = (bool)InGameInfoScreenStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InGameInfoScreenStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InGameInfoScreenState_op_Equality()
        {
            Object InGameInfoScreenStateObjA = null;
            Object InGameInfoScreenStateObjB = null;
            // Two nulls compare equal under Unity's operator, so unused0 is true.
            bool unused0 = InGameInfoScreenStateObjA == InGameInfoScreenStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InGameInfoScreenStateObjA, InGameInfoScreenStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InGameInfoScreenState_op_Inequality()
        {
            Object InGameInfoScreenStateObjA = null;
            Object InGameInfoScreenStateObjB = null;
            // The inequality result for two nulls is false.
            bool unused0 = InGameInfoScreenStateObjA != InGameInfoScreenStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InGameInfoScreenStateObjA, InGameInfoScreenStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractInventoryState_op_Implicit()
        {
            Object AbstractInventoryStateObj = null;
            // The bool conversion on a null UnityEngine.Object returns false.
            bool unused0 = (bool)AbstractInventoryStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, AbstractInventoryStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractInventoryState_op_Equality()
        {
            Object AbstractInventoryStateObjA = null;
            Object AbstractInventoryStateObjB = null;
            // Unity's == returns true for two null references.
            bool unused0 = AbstractInventoryStateObjA == AbstractInventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, AbstractInventoryStateObjA, AbstractInventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AbstractInventoryState_op_Inequality()
        {
            Object AbstractInventoryStateObjA = null;
            Object AbstractInventoryStateObjB = null;
            // The negation of that equality gives false.
            bool unused0 = AbstractInventoryStateObjA != AbstractInventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, AbstractInventoryStateObjA, AbstractInventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void HotSpotInventoryState_op_Implicit()
        {
            Object HotSpotInventoryStateObj = null;
            // The conversion reads false because the reference is null.
            bool unused0 = (bool)HotSpotInventoryStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, HotSpotInventoryStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void HotSpotInventoryState_op_Equality()
        {
            Object HotSpotInventoryStateObjA = null;
            Object HotSpotInventoryStateObjB = null;
            // Both operands are null, so Unity's == is true.
            bool unused0 = HotSpotInventoryStateObjA == HotSpotInventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, HotSpotInventoryStateObjA, HotSpotInventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void HotSpotInventoryState_op_Inequality()
        {
            Object HotSpotInventoryStateObjA = null;
            Object HotSpotInventoryStateObjB = null;
            // != gives false for the same pair of nulls.
            bool unused0 = HotSpotInventoryStateObjA != HotSpotInventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, HotSpotInventoryStateObjA, HotSpotInventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryInfoState_op_Implicit()
        {
            Object InventoryInfoStateObj = null;
            // A null UnityEngine.Object converts to false.
            bool unused0 = (bool)InventoryInfoStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryInfoStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryInfoState_op_Equality()
        {
            Object InventoryInfoStateObjA = null;
            Object InventoryInfoStateObjB = null;
            // Equality of two nulls is true.
            bool unused0 = InventoryInfoStateObjA == InventoryInfoStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryInfoStateObjA, InventoryInfoStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryInfoState_op_Inequality()
        {
            Object InventoryInfoStateObjA = null;
            Object InventoryInfoStateObjB = null;
            // Inequality of two nulls is false.
            bool unused0 = InventoryInfoStateObjA != InventoryInfoStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryInfoStateObjA, InventoryInfoStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItemMovingState_op_Implicit()
        {
            Object InventoryItemMovingStateObj = null;
            // The conversion returns false for the null local.
            bool unused0 = (bool)InventoryItemMovingStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryItemMovingStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItemMovingState_op_Equality()
        {
            Object InventoryItemMovingStateObjA = null;
            Object InventoryItemMovingStateObjB = null;
            // Two nulls are equal under Unity's operator.
            bool unused0 = InventoryItemMovingStateObjA == InventoryItemMovingStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryItemMovingStateObjA, InventoryItemMovingStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItemMovingState_op_Inequality()
        {
            Object InventoryItemMovingStateObjA = null;
            Object InventoryItemMovingStateObjB = null;
            // The inequality of two nulls evaluates to false.
            bool unused0 = InventoryItemMovingStateObjA != InventoryItemMovingStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryItemMovingStateObjA, InventoryItemMovingStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryOpenedState_op_Implicit()
        {
            Object InventoryOpenedStateObj = null;
            // A null reference converts to false.
            bool unused0 = (bool)InventoryOpenedStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryOpenedStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryOpenedState_op_Equality()
        {
            Object InventoryOpenedStateObjA = null;
            Object InventoryOpenedStateObjB = null;
            // The comparison of two nulls is true.
            bool unused0 = InventoryOpenedStateObjA == InventoryOpenedStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryOpenedStateObjA, InventoryOpenedStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryOpenedState_op_Inequality()
        {
            Object InventoryOpenedStateObjA = null;
            Object InventoryOpenedStateObjB = null;
            // The inequality of two nulls is false.
            bool unused0 = InventoryOpenedStateObjA != InventoryOpenedStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryOpenedStateObjA, InventoryOpenedStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryState_op_Implicit()
        {
            Object InventoryStateObj = null;
            // The conversion yields false for null.
            bool unused0 = (bool)InventoryStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryState_op_Equality()
        {
            Object InventoryStateObjA = null;
            Object InventoryStateObjB = null;
            // Unity's == returns true for two nulls.
            bool unused0 = InventoryStateObjA == InventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryStateObjA, InventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryState_op_Inequality()
        {
            Object InventoryStateObjA = null;
            Object InventoryStateObjB = null;
            // != returns false for this null pair.
            bool unused0 = InventoryStateObjA != InventoryStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, InventoryStateObjA, InventoryStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LookAtHotSpotState_op_Implicit()
        {
            Object LookAtHotSpotStateObj = null;
            // The null local converts to false.
            bool unused0 = (bool)LookAtHotSpotStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LookAtHotSpotStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LookAtHotSpotState_op_Equality()
        {
            Object LookAtHotSpotStateObjA = null;
            Object LookAtHotSpotStateObjB = null;
            // Two null operands compare equal.
            bool unused0 = LookAtHotSpotStateObjA == LookAtHotSpotStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LookAtHotSpotStateObjA, LookAtHotSpotStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LookAtHotSpotState_op_Inequality()
        {
            Object LookAtHotSpotStateObjA = null;
            Object LookAtHotSpotStateObjB = null;
            // The inequality of two nulls is false.
            bool unused0 = LookAtHotSpotStateObjA != LookAtHotSpotStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LookAtHotSpotStateObjA, LookAtHotSpotStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LootMenuState_op_Implicit()
        {
            Object LootMenuStateObj = null;
            // The conversion of null gives false.
            bool unused0 = (bool)LootMenuStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LootMenuStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LootMenuState_op_Equality()
        {
            Object LootMenuStateObjA = null;
            Object LootMenuStateObjB = null;
            // Equality of two nulls is true.
            bool unused0 = LootMenuStateObjA == LootMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LootMenuStateObjA, LootMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LootMenuState_op_Inequality()
        {
            Object LootMenuStateObjA = null;
            Object LootMenuStateObjB = null;
            // Inequality of two nulls is false.
            bool unused0 = LootMenuStateObjA != LootMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, LootMenuStateObjA, LootMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuState_op_Implicit()
        {
            Object MultipleActionMenuStateObj = null;
            // Null converts to false through the Unity operator.
            bool unused0 = (bool)MultipleActionMenuStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, MultipleActionMenuStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuState_op_Equality()
        {
            Object MultipleActionMenuStateObjA = null;
            Object MultipleActionMenuStateObjB = null;
            // Two nulls compare equal, so unused0 is true.
            bool unused0 = MultipleActionMenuStateObjA == MultipleActionMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, MultipleActionMenuStateObjA, MultipleActionMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MultipleActionMenuState_op_Inequality()
        {
            Object MultipleActionMenuStateObjA = null;
            Object MultipleActionMenuStateObjB = null;
            // The result for two nulls is false.
            bool unused0 = MultipleActionMenuStateObjA != MultipleActionMenuStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, MultipleActionMenuStateObjA, MultipleActionMenuStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayerDeadState_op_Implicit()
        {
            Object PlayerDeadStateObj = null;
            // The conversion yields false for null.
            bool unused0 = (bool)PlayerDeadStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, PlayerDeadStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayerDeadState_op_Equality()
        {
            Object PlayerDeadStateObjA = null;
            Object PlayerDeadStateObjB = null;
            // Unity's == returns true for two nulls.
            bool unused0 = PlayerDeadStateObjA == PlayerDeadStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, PlayerDeadStateObjA, PlayerDeadStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayerDeadState_op_Inequality()
        {
            Object PlayerDeadStateObjA = null;
            Object PlayerDeadStateObjB = null;
            // != returns false for two nulls.
            bool unused0 = PlayerDeadStateObjA != PlayerDeadStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, PlayerDeadStateObjA, PlayerDeadStateObjB);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayingState_op_Implicit()
        {
            Object PlayingStateObj = null;
            // The null local converts to false like every other conversion stub in the class.
            bool unused0 = (bool)PlayingStateObj;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(null, PlayingStateObj);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayingState_op_Equality()
        {
            Object PlayingStateObjA = null;
            Object PlayingStateObjB = null;
            // Two nulls compare equal, so unused0 is true, the same as in each other equality
            // stub.
            bool unused0 = PlayingStateObjA == PlayingStateObjB;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The two-operand invoker is called with the null target and both operands, closing
            // the set of stubs in the class.
            invoker.Invoke(null, PlayingStateObjA, PlayingStateObjB);
            invoker.Invoke(null);
        }
    }
}
