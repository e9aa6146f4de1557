using UnityEngine.Scripting;

/// <summary>
/// This class contains stub methods used by Unity Visual Scripting to define properties specific to the AOT (Ahead-Of-Time) generation to avoid Il2CPP compilation errors when building on a target deployment platform.
/// </summary>
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute keeps this method through managed code stripping. Nothing in this
        /// file calls these methods, so without it the linker could drop the method along with
        /// every reference it holds. Keep the attribute on every stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Inequality()
        {    // Type: TMPro.TMP_Settings
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            // Operands are default, which is null. They exist only to give the operators typed
            // arguments, and no engine object is ever created here. Because both are null, each
            // operator here would take its null path if run: == gives true, != gives false.
            UnityEngine.Object rhs = default;
            // The operator is declared on UnityEngine.Object, not on TMP_Settings, and both
            // operands are typed as UnityEngine.Object, so C# binds this to the base class
            // operator. Every stub in this file with the same operator name reaches the very same
            // method whatever type its label names. Writing the call out directly gives the build
            // a static reference it can follow. With both operands null the result is false, and
            // the discard throws it away.
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            // IL2CPP compiles a generic instantiation only if it sees that closed type in code at
            // build time, because nothing can be compiled while the game runs. This line is where
            // the build sees it. The type arguments must match the operator exactly: two
            // UnityEngine.Object parameters, then System.Boolean as the result. Change any of them
            // and a different closed type is compiled, not the one a visual script uses to reach
            // this operator.
            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The casts to UnityEngine.Object change nothing at run time, since the locals already
            // have that type. They keep the arguments matched to the invoker's parameter types, so
            // the typed Invoke overload is the one referenced.
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            // This references the Invoke overload that takes only the target, next to the typed
            // overload above. Both call shapes of this closed type then appear in the build. The
            // line must keep the same local so it stays tied to the same instantiation.
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_SpriteAnimator stubs: the implicit bool conversion, == and !=. All
        /// three reach UnityEngine.Object members, so they keep the same methods that the other
        /// types' stubs keep. Method names must stay unique across every part of this partial
        /// class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {    // Type: TMPro.TMP_SpriteAnimator
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            // The explicit cast is what selects UnityEngine.Object's implicit bool conversion.
            // Assigning to a discard gives no target type, so without the cast the line would only
            // copy the reference and the conversion would never be referenced. With a null operand
            // the conversion yields false.
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            // This is the one-operand shape: a single UnityEngine.Object in and System.Boolean
            // out. Like the two-operand invoker, its type arguments must match the conversion's
            // signature exactly.
            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The argument goes through the typed single-operand Invoke overload, which keeps that
            // overload of this closed type in the build.
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            // This uses the target-only overload of the same one-operand instance, so both call
            // shapes stay compiled together.
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The equality stub follows the same pattern as the inequality one: a direct operator use
        /// for the linker, then the two-operand invoker for IL2CPP. Both locals null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {    // Type: TMPro.TMP_SpriteAnimator
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // The direct use is what lets the linker trace a dependency on the equality operator.
            // The invoker lines below cover only the generic instantiation.
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            // Same closed type as every other two-operand stub in this file, so equality and
            // inequality share one instantiation.
            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {    // Type: TMPro.TMP_SpriteAnimator
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_SpriteAsset stubs. The label names the asset type, but the operand
        /// locals stay typed as UnityEngine.Object, because that is where the operators are
        /// declared.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {    // Type: TMPro.TMP_SpriteAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TMP_SpriteAsset equality stub. With null on both sides it would return true, since
        /// two nulls compare equal.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {    // Type: TMPro.TMP_SpriteAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TMP_SpriteAsset inequality stub. This is the exact negation of the stub above, so
        /// two nulls give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {    // Type: TMPro.TMP_SpriteAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_StyleSheet stubs. Each stub method is self-contained, so deleting one
        /// removes only its own references. Any others that reach the same operator still keep it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {    // Type: TMPro.TMP_StyleSheet
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TMP_StyleSheet equality stub keeps the same operator pattern. The Preserve attribute
        /// is still required, or the whole method may be stripped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {    // Type: TMPro.TMP_StyleSheet
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TMP_StyleSheet inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {    // Type: TMPro.TMP_StyleSheet
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_SubMesh stubs. Implicit, equality and inequality appear in that order
        /// for this type and for each type below.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {    // Type: TMPro.TMP_SubMesh
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TMP_SubMesh equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {    // Type: TMPro.TMP_SubMesh
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TMP_SubMesh inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {    // Type: TMPro.TMP_SubMesh
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_SubMeshUI stubs. The name keeps the full type path with dots turned
        /// into underscores, followed by the operator's metadata name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {    // Type: TMPro.TMP_SubMeshUI
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TMP_SubMeshUI equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {    // Type: TMPro.TMP_SubMeshUI
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TMP_SubMeshUI inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {    // Type: TMPro.TMP_SubMeshUI
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TMP_Text stubs. As with the other text types, the calls bind to
        /// UnityEngine.Object, and the type in the label doesn't change which method is reached.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Implicit()
        {    // Type: TMPro.TMP_Text
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TMP_Text equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Equality()
        {    // Type: TMPro.TMP_Text
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TMP_Text inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Inequality()
        {    // Type: TMPro.TMP_Text
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The Timeline stubs start here, with ActivationTrack. The pattern is unchanged: the
        /// operators still come from UnityEngine.Object, and only the label's namespace differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {    // Type: UnityEngine.Timeline.ActivationTrack
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The ActivationTrack equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {    // Type: UnityEngine.Timeline.ActivationTrack
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The ActivationTrack inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {    // Type: UnityEngine.Timeline.ActivationTrack
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the AnimationPlayableAsset stubs. Its method names carry the
        /// UnityEngine_Timeline prefix from the full type path.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.AnimationPlayableAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The AnimationPlayableAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.AnimationPlayableAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The AnimationPlayableAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.AnimationPlayableAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the AnimationTrack stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
        {    // Type: UnityEngine.Timeline.AnimationTrack
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The AnimationTrack equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
        {    // Type: UnityEngine.Timeline.AnimationTrack
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The AnimationTrack inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
        {    // Type: UnityEngine.Timeline.AnimationTrack
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TimelineAsset stubs. The implicit bool conversion on a null operand yields
        /// false, which is the value a visual script's existence check sees for a missing asset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.TimelineAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TimelineAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.TimelineAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TimelineAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.TimelineAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the TrackAsset stubs. They reach the same UnityEngine.Object members as the
        /// concrete track types' stubs around them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.TrackAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The TrackAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.TrackAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The TrackAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.TrackAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the AudioPlayableAsset stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.AudioPlayableAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The AudioPlayableAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.AudioPlayableAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The AudioPlayableAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.AudioPlayableAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the AudioTrack stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {    // Type: UnityEngine.Timeline.AudioTrack
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The AudioTrack equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {    // Type: UnityEngine.Timeline.AudioTrack
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The AudioTrack inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {    // Type: UnityEngine.Timeline.AudioTrack
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the ControlPlayableAsset stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.ControlPlayableAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The ControlPlayableAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.ControlPlayableAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The ControlPlayableAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.ControlPlayableAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the ControlTrack stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {    // Type: UnityEngine.Timeline.ControlTrack
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The ControlTrack equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {    // Type: UnityEngine.Timeline.ControlTrack
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The ControlTrack inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {    // Type: UnityEngine.Timeline.ControlTrack
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the Marker stubs. A stub's name must not clash with any other stub in this
        /// partial class, including those declared in other parts.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {    // Type: UnityEngine.Timeline.Marker
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The Marker equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {    // Type: UnityEngine.Timeline.Marker
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The Marker inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {    // Type: UnityEngine.Timeline.Marker
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the MarkerTrack stubs. The name differs from the Marker stubs only by the type
        /// segment, which is enough to keep them unique.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
        {    // Type: UnityEngine.Timeline.MarkerTrack
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The MarkerTrack equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
        {    // Type: UnityEngine.Timeline.MarkerTrack
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The MarkerTrack inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
        {    // Type: UnityEngine.Timeline.MarkerTrack
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the SignalAsset stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
        {    // Type: UnityEngine.Timeline.SignalAsset
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The SignalAsset equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Equality()
        {    // Type: UnityEngine.Timeline.SignalAsset
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// The SignalAsset inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
        {    // Type: UnityEngine.Timeline.SignalAsset
    // Method Name: op_Inequality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs != rhs;  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }

        /// <summary>
        /// These are the SignalEmitter stubs, using the same one-operand invoker shape as every
        /// other implicit stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
        {    // Type: UnityEngine.Timeline.SignalEmitter
    // Method Name: op_Implicit
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object exists
            UnityEngine.Object exists = default;
            _ = (System.Boolean)exists;  // UnityEngine.Object.op_Implicit(UnityEngine.Object)

            var AotHelper_StaticFunc_Op0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op0.Invoke(null, (UnityEngine.Object)exists);  // UnityEngine.Object.op_Implicit(UnityEngine.Object)
            AotHelper_StaticFunc_Op0.Invoke(null);
        }

        /// <summary>
        /// The SignalEmitter equality stub. Both null operands make the direct comparison true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
        {    // Type: UnityEngine.Timeline.SignalEmitter
    // Method Name: op_Equality
    // Method Type: Public, Static
    // Parameters: UnityEngine.Object lhs, UnityEngine.Object rhs
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            _ = lhs == rhs;  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)

            var AotHelper_StaticFunc_Op2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            AotHelper_StaticFunc_Op2.Invoke(null, (UnityEngine.Object)lhs, (UnityEngine.Object)rhs);  // UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
            AotHelper_StaticFunc_Op2.Invoke(null);
        }
    }
}
