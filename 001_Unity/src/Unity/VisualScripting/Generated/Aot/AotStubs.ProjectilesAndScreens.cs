/*
 * Keeps a set of operator calls and invoker types reachable for an ahead-of-time build. Each
 * [Preserve] method builds null UnityEngine.Object values, applies the bool conversion, == or !=
 * to them, then creates a StaticFunctionInvoker closed over matching type arguments and calls
 * Invoke with and without those values. The methods take no parameters, return nothing and share
 * no state, so they can run in any order or not at all; their worth lies in the operators and
 * generic types their bodies name. They come in groups of three per name prefix (conversion,
 * equality, inequality), and the last group stops after equality.
 */
using System;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's [Preserve] attribute keeps this method, and what its body references, from being
        /// removed by code stripping even when no call reaches it.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnParticleSystemFromPool_op_Implicit() {
            // default of a reference type is null, so arg0 is a null UnityEngine.Object with no
            // native object behind it.
            var arg0 = default(UnityEngine.Object);
            // Unity's bool conversion tells whether an object is alive. With arg0 null it yields
            // false, and the cast puts that operator into the build.
            bool conversionResult0 = (bool)arg0;
            // Closes the invoker over one UnityEngine.Object parameter and a bool result, the same
            // shape as the conversion above. The constructor receives null.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // A leading null, then arg0: the call shape that carries one argument of the closed
            // parameter type.
            invoker0.Invoke(null, arg0);
             // Only the leading null is passed, so a second call shape on the same invoker is
             // referenced as well.
             invoker0.Invoke(null);
        }

        /// <summary>
        /// Covers the binary == of UnityEngine.Object, with the same preservation as the conversion
        /// stub above.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnParticleSystemFromPool_op_Equality() {
            // Both operands start as null, so the comparison below never touches a live object.
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Unity's == on two null objects gives true, which is what eqResult0 receives.
            bool eqResult0 = arg0 == arg1;
            // Three type arguments: two UnityEngine.Object parameters and a bool result, matching
            // the operator named on the line above.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands follow the leading null, naming the two-argument call for these types.
            invoker1.Invoke(null, arg0, arg1);
             // The short call shape again, now on the two-parameter invoker type.
             invoker1.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart; the body mirrors the equality stub except for the operator and
        /// the counter suffixes.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnParticleSystemFromPool_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // != negates Unity's equality for these operands, so null != null gives false here.
            bool neqResult0 = arg0 != arg1;
            // Equality and inequality share the signature (Object, Object) to bool, so this closes
            // the same invoker type as invoker1 and only adds another instance of it.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, arg0, arg1);
             invoker2.Invoke(null);
        }

        /// <summary>
        /// Every later prefix repeats these three bodies. The counters advance with the group index
        /// k: the invokers are numbered 3k, 3k+1 and 3k+2, and the result suffix is k. Here k = 1,
        /// giving invoker3 to invoker5 and conversionResult1.
        /// </summary>
        [Preserve]
        public static void IgnoreProjectiles_op_Implicit() {
            // The body uses UnityEngine.Object only. Nothing here touches a type named
            // IgnoreProjectiles, so the prefix labels the stub without changing what it
            // references.
            var arg0 = default(UnityEngine.Object);
            // arg0 is null, so this conversion gives false, exactly as in the first group.
            bool conversionResult1 = (bool)arg0;
            // The same one-parameter, bool-result invoker type closed in the first group.
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, arg0);
             invoker3.Invoke(null);
        }

        /// <summary>
        /// Still k = 1: eqResult1 and invoker4 follow the 3k+1 rule for equality.
        /// </summary>
        [Preserve]
        public static void IgnoreProjectiles_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Two nulls compare equal under Unity's ==, so eqResult1 is true.
            bool eqResult1 = arg0 == arg1;
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker4.Invoke(null, arg0, arg1);
             invoker4.Invoke(null);
        }

        /// <summary>
        /// Inequality for k = 1 takes invoker5, the 3k+2 slot.
        /// </summary>
        [Preserve]
        public static void IgnoreProjectiles_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // null != null is false, so neqResult1 is false.
            bool neqResult1 = arg0 != arg1;
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker5.Invoke(null, arg0, arg1);
             invoker5.Invoke(null);
        }

        /// <summary>
        /// Group k = 2: invoker6, invoker7 and invoker8 follow, with result suffix 2.
        /// </summary>
        [Preserve]
        public static void PreventPassingThrough3DOwn_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // A null operand again, so conversionResult2 is false.
            bool conversionResult2 = (bool)arg0;
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, arg0);
             invoker6.Invoke(null);
        }

        /// <summary>
        /// Equality stub for k = 2. If the operand type here changes, the invoker's type arguments
        /// below must change with it, or the two references stop describing the same signature.
        /// </summary>
        [Preserve]
        public static void PreventPassingThrough3DOwn_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult2 is true, both sides being null.
            bool eqResult2 = arg0 == arg1;
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, arg0, arg1);
             invoker7.Invoke(null);
        }

        /// <summary>
        /// Inequality for k = 2 ends the group at invoker8.
        /// </summary>
        [Preserve]
        public static void PreventPassingThrough3DOwn_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult2 is false for two null operands.
            bool neqResult2 = arg0 != arg1;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, arg0, arg1);
             invoker8.Invoke(null);
        }

        /// <summary>
        /// Group k = 3 runs from invoker9 to invoker11 with suffix 3.
        /// </summary>
        [Preserve]
        public static void ReactOnProjectile_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult3 is false for the null arg0.
            bool conversionResult3 = (bool)arg0;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // A leading null, then arg0, as in every conversion stub.
            invoker9.Invoke(null, arg0);
             invoker9.Invoke(null);
        }

        /// <summary>
        /// Equality for k = 3: invoker10 = 3·3 + 1.
        /// </summary>
        [Preserve]
        public static void ReactOnProjectile_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult3 = arg0 == arg1;
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, arg0, arg1);
             invoker10.Invoke(null);
        }

        /// <summary>
        /// Inequality for k = 3: invoker11 = 3·3 + 2.
        /// </summary>
        [Preserve]
        public static void ReactOnProjectile_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult3 = arg0 != arg1;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, arg0, arg1);
             invoker11.Invoke(null);
        }

        /// <summary>
        /// Group k = 4 gives invoker12, invoker13 and invoker14.
        /// </summary>
        [Preserve]
        public static void ReactOnProjectileCollider_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult4 is false for a null reference.
            bool conversionResult4 = (bool)arg0;
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker12.Invoke(null, arg0);
             invoker12.Invoke(null);
        }

        [Preserve]
        public static void ReactOnProjectileCollider_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult4 is true, since both sides are null.
            bool eqResult4 = arg0 == arg1;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, arg0, arg1);
             invoker13.Invoke(null);
        }

        [Preserve]
        public static void ReactOnProjectileCollider_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult4 is false.
            bool neqResult4 = arg0 != arg1;
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker14.Invoke(null, arg0, arg1);
             invoker14.Invoke(null);
        }

        /// <summary>
        /// Group k = 5 starts at invoker15, that is 3 × 5.
        /// </summary>
        [Preserve]
        public static void ShellCollision_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // A null object converts to false, so conversionResult5 is false.
            bool conversionResult5 = (bool)arg0;
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker15.Invoke(null, arg0);
             invoker15.Invoke(null);
        }

        [Preserve]
        public static void ShellCollision_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult5 is true for two nulls.
            bool eqResult5 = arg0 == arg1;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, arg0, arg1);
             invoker16.Invoke(null);
        }

        /// <summary>
        /// Inequality for k = 5 uses invoker17 = 3·5 + 2.
        /// </summary>
        [Preserve]
        public static void ShellCollision_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult5 = arg0 != arg1;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, arg0, arg1);
             invoker17.Invoke(null);
        }

        /// <summary>
        /// Group k = 6 runs from invoker18 to invoker20.
        /// </summary>
        [Preserve]
        public static void WindLine_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // The operand is again default(UnityEngine.Object), so conversionResult6 is false.
            bool conversionResult6 = (bool)arg0;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, arg0);
             invoker18.Invoke(null);
        }

        [Preserve]
        public static void WindLine_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult6 is true.
            bool eqResult6 = arg0 == arg1;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, arg0, arg1);
             invoker19.Invoke(null);
        }

        [Preserve]
        public static void WindLine_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult6 is false.
            bool neqResult6 = arg0 != arg1;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, arg0, arg1);
             invoker20.Invoke(null);
        }

        /// <summary>
        /// Group k = 7 begins at invoker21.
        /// </summary>
        [Preserve]
        public static void TempContainer_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult7 is false because arg0 is null.
            bool conversionResult7 = (bool)arg0;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, arg0);
             invoker21.Invoke(null);
        }

        [Preserve]
        public static void TempContainer_op_Equality() {
            // Equality operands are declared separately even though both are null, so the call
            // below passes two values of the parameter type.
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult7 = arg0 == arg1;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, arg0, arg1);
             invoker22.Invoke(null);
        }

        [Preserve]
        public static void TempContainer_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult7 is false.
            bool neqResult7 = arg0 != arg1;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, arg0, arg1);
             invoker23.Invoke(null);
        }

        /// <summary>
        /// Group k = 8 begins at invoker24 = 3 × 8.
        /// </summary>
        [Preserve]
        public static void ActionModeAimObject_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // Null converts to false again.
            bool conversionResult8 = (bool)arg0;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, arg0);
             invoker24.Invoke(null);
        }

        [Preserve]
        public static void ActionModeAimObject_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult8 is true.
            bool eqResult8 = arg0 == arg1;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, arg0, arg1);
             invoker25.Invoke(null);
        }

        [Preserve]
        public static void ActionModeAimObject_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult8 = arg0 != arg1;
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker26.Invoke(null, arg0, arg1);
             invoker26.Invoke(null);
        }

        /// <summary>
        /// Group k = 9: invoker27 to invoker29, suffix 9.
        /// </summary>
        [Preserve]
        public static void AbstractPauseMenuHandler_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult9 is false.
            bool conversionResult9 = (bool)arg0;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker27.Invoke(null, arg0);
             invoker27.Invoke(null);
        }

        [Preserve]
        public static void AbstractPauseMenuHandler_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult9 is true.
            bool eqResult9 = arg0 == arg1;
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker28.Invoke(null, arg0, arg1);
             invoker28.Invoke(null);
        }

        [Preserve]
        public static void AbstractPauseMenuHandler_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult9 is false.
            bool neqResult9 = arg0 != arg1;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker29.Invoke(null, arg0, arg1);
             invoker29.Invoke(null);
        }

        /// <summary>
        /// Group k = 10: invoker30 to invoker32.
        /// </summary>
        [Preserve]
        public static void ButtonTextColorChange_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult10 is false for the null arg0.
            bool conversionResult10 = (bool)arg0;
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker30.Invoke(null, arg0);
             invoker30.Invoke(null);
        }

        [Preserve]
        public static void ButtonTextColorChange_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult10 is true for null == null.
            bool eqResult10 = arg0 == arg1;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker31.Invoke(null, arg0, arg1);
             invoker31.Invoke(null);
        }

        [Preserve]
        public static void ButtonTextColorChange_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult10 = arg0 != arg1;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker32.Invoke(null, arg0, arg1);
             invoker32.Invoke(null);
        }

        /// <summary>
        /// Group k = 11 begins at invoker33.
        /// </summary>
        [Preserve]
        public static void VersionText_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // The suffix follows the group index, so conversionResult11 sits in group 11.
            bool conversionResult11 = (bool)arg0;
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker33.Invoke(null, arg0);
             invoker33.Invoke(null);
        }

        [Preserve]
        public static void VersionText_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult11 = arg0 == arg1;
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker34.Invoke(null, arg0, arg1);
             invoker34.Invoke(null);
        }

        [Preserve]
        public static void VersionText_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult11 is false.
            bool neqResult11 = arg0 != arg1;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker35.Invoke(null, arg0, arg1);
             invoker35.Invoke(null);
        }

        /// <summary>
        /// Group k = 12 begins at invoker36 = 3 × 12.
        /// </summary>
        [Preserve]
        public static void DeathMenuHandler_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult12 is false.
            bool conversionResult12 = (bool)arg0;
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker36.Invoke(null, arg0);
             invoker36.Invoke(null);
        }

        [Preserve]
        public static void DeathMenuHandler_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult12 is true.
            bool eqResult12 = arg0 == arg1;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker37.Invoke(null, arg0, arg1);
             invoker37.Invoke(null);
        }

        [Preserve]
        public static void DeathMenuHandler_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult12 = arg0 != arg1;
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker38.Invoke(null, arg0, arg1);
             invoker38.Invoke(null);
        }

        /// <summary>
        /// Group k = 13: invoker39 to invoker41.
        /// </summary>
        [Preserve]
        public static void HotSpotInfoPanel_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // A null operand yields false.
            bool conversionResult13 = (bool)arg0;
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker39.Invoke(null, arg0);
             invoker39.Invoke(null);
        }

        [Preserve]
        public static void HotSpotInfoPanel_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult13 = arg0 == arg1;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker40.Invoke(null, arg0, arg1);
             invoker40.Invoke(null);
        }

        [Preserve]
        public static void HotSpotInfoPanel_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult13 is false.
            bool neqResult13 = arg0 != arg1;
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker41.Invoke(null, arg0, arg1);
             invoker41.Invoke(null);
        }

        /// <summary>
        /// Group k = 14 begins at invoker42.
        /// </summary>
        [Preserve]
        public static void InfoSquareHandler_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult14 is false.
            bool conversionResult14 = (bool)arg0;
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker42.Invoke(null, arg0);
             invoker42.Invoke(null);
        }

        [Preserve]
        public static void InfoSquareHandler_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult14 is true.
            bool eqResult14 = arg0 == arg1;
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker43.Invoke(null, arg0, arg1);
             invoker43.Invoke(null);
        }

        [Preserve]
        public static void InfoSquareHandler_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult14 = arg0 != arg1;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker44.Invoke(null, arg0, arg1);
             invoker44.Invoke(null);
        }

        /// <summary>
        /// Group k = 15 begins at invoker45 = 3 × 15.
        /// </summary>
        [Preserve]
        public static void InGameInfoScreenCollider_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult15 is false.
            bool conversionResult15 = (bool)arg0;
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker45.Invoke(null, arg0);
             invoker45.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenCollider_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult15 = arg0 == arg1;
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker46.Invoke(null, arg0, arg1);
             invoker46.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenCollider_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult15 is false.
            bool neqResult15 = arg0 != arg1;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker47.Invoke(null, arg0, arg1);
             invoker47.Invoke(null);
        }

        /// <summary>
        /// Group k = 16: invoker48 to invoker50.
        /// </summary>
        [Preserve]
        public static void InGameInfoScreenHandler_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // Null converts to false here as well.
            bool conversionResult16 = (bool)arg0;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker48.Invoke(null, arg0);
             invoker48.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenHandler_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult16 is true.
            bool eqResult16 = arg0 == arg1;
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker49.Invoke(null, arg0, arg1);
             invoker49.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenHandler_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool neqResult16 = arg0 != arg1;
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker50.Invoke(null, arg0, arg1);
             invoker50.Invoke(null);
        }

        /// <summary>
        /// Group k = 17 begins at invoker51.
        /// </summary>
        [Preserve]
        public static void InGameInfoScreenObject_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult17 is false.
            bool conversionResult17 = (bool)arg0;
            var invoker51 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker51.Invoke(null, arg0);
             invoker51.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenObject_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            bool eqResult17 = arg0 == arg1;
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker52.Invoke(null, arg0, arg1);
             invoker52.Invoke(null);
        }

        [Preserve]
        public static void InGameInfoScreenObject_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult17 is false.
            bool neqResult17 = arg0 != arg1;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker53.Invoke(null, arg0, arg1);
             invoker53.Invoke(null);
        }

        /// <summary>
        /// Group k = 18: invoker54 to invoker56.
        /// </summary>
        [Preserve]
        public static void LootViewHandler_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult18 is false.
            bool conversionResult18 = (bool)arg0;
            var invoker54 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker54.Invoke(null, arg0);
             invoker54.Invoke(null);
        }

        [Preserve]
        public static void LootViewHandler_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult18 is true.
            bool eqResult18 = arg0 == arg1;
            var invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker55.Invoke(null, arg0, arg1);
             invoker55.Invoke(null);
        }

        [Preserve]
        public static void LootViewHandler_op_Inequality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // neqResult18 is false.
            bool neqResult18 = arg0 != arg1;
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker56.Invoke(null, arg0, arg1);
             invoker56.Invoke(null);
        }

        /// <summary>
        /// Group k = 19 begins at invoker57 = 3 × 19.
        /// </summary>
        [Preserve]
        public static void LootViewItem_op_Implicit() {
            var arg0 = default(UnityEngine.Object);
            // conversionResult19 is false for the null arg0.
            bool conversionResult19 = (bool)arg0;
            var invoker57 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker57.Invoke(null, arg0);
             invoker57.Invoke(null);
        }

        /// <summary>
        /// Last stub: equality for k = 19 with invoker58 = 3·19 + 1. No inequality stub follows for
        /// this prefix, so invoker59 and neqResult19 do not exist.
        /// </summary>
        [Preserve]
        public static void LootViewItem_op_Equality() {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // eqResult19 is true, both operands being null.
            bool eqResult19 = arg0 == arg1;
            var invoker58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both null operands follow the leading null, as in every equality stub.
            invoker58.Invoke(null, arg0, arg1);
             invoker58.Invoke(null);
        }

    }
}
