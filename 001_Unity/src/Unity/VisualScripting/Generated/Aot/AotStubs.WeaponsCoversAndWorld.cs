/*
 * Each public static method names one of UnityEngine.Object's static operators twice: once as a
 * direct expression on null operands, and once through a StaticFunctionInvoker closed over that
 * operator's parameter and return types, on which both Invoke overloads are then called. The
 * operators are the truth-test conversion, == and !=. The methods share no fields, need no call
 * order and never call one another; what matters is that their bodies are compiled and kept. They
 * come in named groups of three, except the first group, which has only equality and inequality.
 * Every later group uses the same two invoker shapes, one operand to bool and two operands to
 * bool, so a new group adds method names but no new generic instantiations.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.Playables;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    /// <summary>
    /// Every method here is a stub whose body only has to be compiled, not run. An ahead-of-time
    /// build cannot generate code at run time, so the operator calls and closed generic invoker
    /// types that visual script nodes reach through reflection must already appear in code the
    /// compiler sees. The Preserve attribute keeps the class from being removed by Unity's managed
    /// code stripping.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Stubs come in groups named by a prefix plus op_Implicit, op_Equality or op_Inequality.
        /// Whatever the prefix, the operands are always typed UnityEngine.Object, because the
        /// operators are declared there and every component inherits them. Each method carries its
        /// own Preserve attribute so that stripping keeps the method itself, not just the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnParent_op_Equality()
        {
            // A null MethodInfo is enough for the compiler to emit the closed generic invoker type
            // below. No real operator method is looked up in this body.
            System.Reflection.MethodInfo info = null;
            // default(UnityEngine.Object) is a null reference, so both operands here are null.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The second operand needs its own UnityEngine.Object local. If its static type were
            // object, == would become a plain reference comparison, and the direct expression
            // would no longer name UnityEngine.Object.op_Equality at all.
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Writing the operator out directly keeps UnityEngine.Object.op_Equality referenced in
            // compiled code. Worked case: both operands are null, so the result is true. Unity's
            // equality also treats a destroyed object as equal to null, which a plain reference
            // comparison would not.
            var result = arg0 == arg1;
            // The type arguments are (left operand, right operand, return type). They must match
            // op_Equality's signature, bool (Object, Object), or the instantiation compiled here
            // is not the one a script node asks for.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // The target is null because the operator is static. The two typed arguments exercise
            // the strongly typed Invoke overload.
            invoker1.Invoke(null, arg0, arg1);
            // The untyped overload is called as well, so its path through the generic invoker is
            // also compiled.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The first group stops at two stubs, so only the two-operand invoker shape appears before
        /// the iTweenQueueMoveToObject group adds the one-operand shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ToggleOwnParent_op_Inequality()
        {
            // This follows the same pattern as op_Equality, but for op_Inequality.
            System.Reflection.MethodInfo info = null;
            // Both locals start as null through default, and that is the only input any stub in
            // this class ever supplies to an operator.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // A second null is needed because op_Inequality takes two parameters, so the pair
            // compared below is (null, null).
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // With both operands null, this evaluates to false, the exact negation of the
            // op_Equality stub.
            var result = arg0 != arg1;
            // This invoker type is identical to the one in the op_Equality stub; only the direct
            // operator call above differs between the two.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // The typed overload takes the target first and then the operands in the operator's
            // own order, so here it receives null, arg0 and arg1 in that sequence.
            invoker1.Invoke(null, arg0, arg1);
            // Only one argument is passed, a null typed as object. That argument list is what
            // makes the compiler pick the other overload instead of the typed one above.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the first group with the truth-test stub, which covers the conversion scripts
        /// use when they test a component reference as a condition.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenQueueMoveToObject_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            // The truth test is unary, so each op_Implicit stub declares only arg0 and never an
            // arg1.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast calls UnityEngine.Object's implicit conversion to bool. It returns false
            // for a null reference and for a destroyed object. Here arg0 is null, so the result is
            // false.
            var result = (bool)arg0;
            // One operand and a bool return match the conversion's signature, bool (Object). This
            // makes a different instantiation from the two-argument invoker in the equality stubs,
            // so both shapes need a stub.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            // The target is null because the conversion operator is static.
            invoker1.Invoke(null, arg0);
            // The untyped overload is covered here too, just as in the two-argument stubs.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Within each later group the stubs go implicit, equality, inequality. The order has no
        /// effect, because no stub calls another.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenQueueMoveToObject_op_Equality()
        {
            // This body is identical to ToggleOwnParent_op_Equality; only the method name differs.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // var infers bool here, the same return type that the third type argument of the
            // invoker on the next line has to name.
            var result = arg0 == arg1;
            // This is the same closed type as in ToggleOwnParent_op_Equality, because a
            // constructed generic type is one type wherever it is written.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // The typed call reuses the two null locals from the direct comparison, so both forms
            // see the same (null, null) input.
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Inequality needs its own stub beside equality because the two operators are separate
        /// static methods, and referencing one does not reference the other.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenQueueMoveToObject_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // With both sides null this yields false. With arg0 a live object and arg1 null it
            // would yield true.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // The order is target, then left operand, then right operand, matching the direct
            // expression two lines above.
            invoker1.Invoke(null, arg0, arg1);
            // As in every stub, this second call differs from the first only in its argument list,
            // which is a single null of type object.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// From here on, each group repeats the iTweenQueueMoveToObject bodies, and only the name
        /// prefix changes. Keeping the bodies identical keeps every group producing the same two
        /// invoker instantiations.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenUtilObject_op_Implicit()
        {
            // info is never given any value but null in this class. The generic arguments on the
            // invoker, not the MethodInfo value, decide which invoker type gets compiled.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Worked case: arg0 is null, so the cast yields false. A live object that has not been
            // destroyed would yield true.
            var result = (bool)arg0;
            // Two type arguments, operand then result, match bool (Object). Adding a second Object
            // argument would turn this into the two-operand shape the equality stubs already
            // cover.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            // The target comes before the lone operand, which makes the argument list (null,
            // null).
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This group differs from the one above only in its prefix, so its three bodies produce no
        /// instantiation the earlier groups lack.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenUtilObject_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // The compared pair is (null, null), so this expression is true in every op_Equality
            // stub in the class.
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // Three arguments reach the typed overload: a null target followed by the two null
            // operands.
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub keeps op_Inequality named in compiled code, alongside the
        /// op_Equality named in the stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void iTweenUtilObject_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // != on (null, null) is false, the opposite of the op_Equality stub just above.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            // The one-argument call closes the stub. Nothing after it depends on what either
            // Invoke returns.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The operands stay UnityEngine.Object here as in every other group, so the conversion
        /// compiled is the base class's and not one declared under this prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WorldUtil_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast compiles to a call of UnityEngine.Object's implicit conversion even though
            // it is written as an explicit cast. An explicit cast also accepts an implicit
            // user-defined operator.
            var result = (bool)arg0;
            // This one-operand instantiation is the same type already written in the
            // iTweenQueueMoveToObject and iTweenUtilObject groups.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Equality and inequality again share one invoker type here, because both operators have
        /// the signature bool (Object, Object).
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WorldUtil_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Both locals hold null, so arg0 == arg1 is true.
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        [UnityEngine.Scripting.Preserve]
        public static void WorldUtil_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Two nulls give false here. The result would be true if exactly one side referred to
            // a live object.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            // The untyped call uses the same invoker1 instance as the typed call above, so one
            // constructed object exercises both overloads.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The operator calls and invoker types in this group match every earlier group; the group
        /// adds only another preserved method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAim3DOwn_op_Implicit()
        {
            // The MethodInfo is never looked up. Declaring it as System.Reflection.MethodInfo is
            // enough for it to serve as the invoker's constructor argument.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Worked case: (bool)null is false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            // This completes the one-operand stub; the invoker shape is the same <Object, bool> as
            // in every op_Implicit stub.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Renaming a stub changes only which method name survives stripping. The operator and
        /// invoker it references stay the same.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAim3DOwn_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // Target first, then the operands: the argument list here is (null, null, null).
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This inequality stub repeats the closed type of the equality stub above it, so it adds a
        /// preserved name but no new generic type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAim3DOwn_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // The expression evaluates to false because neither operand refers to an object.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This group is statement for statement the same as the WeaponAim3DOwn group; only the
        /// prefix changes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAimSettings_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The conversion result here is false, because arg0 is null.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            // A null target is passed even though the operator has no instance, keeping the
            // target-then-operands order used by every Invoke call in this class.
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub in this group compiles op_Equality once more against the same two null
        /// locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAimSettings_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // This is true: op_Equality on (null, null).
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Keeping all three stubs per group means each group names the conversion and both
        /// comparison operators, whichever one a script node needs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAimSettings_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // This is false: op_Inequality on (null, null).
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This group opens, like the others, with the unary conversion, which has the smaller of
        /// the two invoker shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAmmoOwn_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast on null gives false. Unity's conversion would give false as well for an
            // object that had been destroyed.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The bodies in this group match those of the earlier groups, so the three stubs below add
        /// names only.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAmmoOwn_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            // The three type arguments are Object, Object and bool, in that order, the same closed
            // type every two-operand stub builds.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This stub mirrors the one above it with != in place of ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WeaponAmmoOwn_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // With (null, null), this yields false.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// As in the other groups, the truth test on a null operand yields false and equality of
        /// two nulls yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileOwn_op_Implicit()
        {
            // The MethodInfo is left null here as in every stub. The invoker's type, not its
            // MethodInfo, is the reason for this line.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Worked case: null converts to false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality of two null operands, which yields true, is written out again here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileOwn_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            // The typed overload receives the null target and the two null locals, in that order.
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the inequality stub for this group, with the same two-operand invoker as the
        /// equality stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileOwn_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Each op_Implicit stub, this one included, pairs the direct cast with a one-operand
        /// invoker built from a null MethodInfo.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileWeaponOwn_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // This cast yields false for the null operand.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The == below binds to UnityEngine.Object.op_Equality because both locals are declared
        /// with that type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileWeaponOwn_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This inequality stub repeats the pattern, so its result for (null, null) is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileWeaponOwn_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the same three-stub pattern. A change to the operand types in one group would
        /// make it instantiate different invoker types from the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObject_op_Implicit()
        {
            // A group's operand types are fixed at UnityEngine.Object, so the cast here names the
            // same conversion as every other op_Implicit stub.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var result = (bool)arg0;
            // The one-operand invoker type matches bool (Object), the conversion's signature.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub here again compares two nulls and gets true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObject_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This inequality stub gives false for the same pair.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObject_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The names in this group differ from CoverObject only by a suffix; the bodies are
        /// unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObjectHandler_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The result is false, from the conversion of null.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub in this group compiles op_Equality once more against null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObjectHandler_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub in this group compiles op_Inequality against null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CoverObjectHandler_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Like every other group, this one yields false, true and false from its three direct
        /// expressions, since all operands are null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShowCeilingHandler_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The conversion of null yields false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        [UnityEngine.Scripting.Preserve]
        public static void ShowCeilingHandler_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // null == null evaluates to true.
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        [UnityEngine.Scripting.Preserve]
        public static void ShowCeilingHandler_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // null != null evaluates to false.
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This group, like the others, relies on default(UnityEngine.Object) being null. No
        /// component instance is created anywhere in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SoundColliderHandler_op_Implicit()
        {
            // The conversion stub again declares a single operand, matching the unary signature.
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast gives false, because no object is referenced.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Equality on two nulls, giving true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SoundColliderHandler_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Inequality on two nulls, giving false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SoundColliderHandler_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The prefix is used only in the method names of this group; the operand and invoker types
        /// stay UnityEngine.Object and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileTest_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The result is false for the null operand.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub comes before inequality here too, matching the order in every earlier
        /// group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileTest_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub reuses the two-operand invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProjectileTest_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// These three stubs again yield false, true and false from their direct operator
        /// expressions.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DecalProjectorFade_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // This is the conversion of null, which is false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Equality on two nulls is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DecalProjectorFade_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Inequality on two nulls is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DecalProjectorFade_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The same two invoker shapes recur in this group, so it adds names only.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomForceOnAwake_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Worked case: the conversion of null gives false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This equality stub again produces the &lt;Object, Object, bool&gt; instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomForceOnAwake_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This inequality stub produces the same instantiation as the equality stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomForceOnAwake_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the same conversion stub again; the invoker is built from the null MethodInfo
        /// exactly as in the first group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePole_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var result = (bool)arg0;
            // The constructor receives the null info, exactly as in every other stub.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the equality stub, with the result true for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePole_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the inequality stub, with the result false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePole_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// Bodies are again unchanged, with only the prefix differing from the TelephonePole group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePoleManager_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast on null is false.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub again compares two null UnityEngine.Object locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePoleManager_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub again compares the same two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelephonePoleManager_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This group follows the three-stub pattern once more.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TempWallHandler_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // This yields false, since arg0 is null.
            var result = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// == on (null, null) is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TempWallHandler_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// != on (null, null) is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TempWallHandler_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// This is the last group, and its bodies are unchanged from the others. The two invoker
        /// shapes, StaticFunctionInvoker&lt;Object, bool&gt; and StaticFunctionInvoker&lt;Object,
        /// Object, bool&gt;, are the only generic instantiations this class declares.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Outline_op_Implicit()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var result = (bool)arg0;
            // The final op_Implicit stub builds the same one-operand invoker as the first one, in
            // iTweenQueueMoveToObject_op_Implicit.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0);
            // The stub ends with the one-argument call, as every stub in this class does.
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The final equality stub repeats the two-operand invoker and the typed call with three
        /// nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Outline_op_Equality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            invoker1.Invoke(default(object));
        }

        /// <summary>
        /// The final inequality stub also uses the shared two-operand invoker; its direct
        /// expression yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Outline_op_Inequality()
        {
            System.Reflection.MethodInfo info = null;
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(info);
            invoker1.Invoke(null, arg0, arg1);
            // Every stub ends with this call, so each invoker instance is exercised through both
            // overloads before its method returns.
            invoker1.Invoke(default(object));
        }
    }
}
