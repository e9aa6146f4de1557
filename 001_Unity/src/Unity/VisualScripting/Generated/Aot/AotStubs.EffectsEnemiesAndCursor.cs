/*
 * Keeps UnityEngine.Object's equality, inequality and implicit bool operators in the build, along
 * with matching StaticFunctionInvoker generic instantiations. Each method carries Unity's
 * PreserveAttribute, which stops managed code stripping from removing the method and so keeps
 * everything it references. Every method follows one of two patterns: a two-operand comparison
 * stub or a one-operand bool-conversion stub. Each declares null UnityEngine.Object locals,
 * applies the operator once, then builds an invoker whose type arguments mirror that operator and
 * calls two Invoke overloads. The methods share no state and need no particular call order.
 */
using UnityEngine;
using System;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// PreserveAttribute keeps this method through Unity's managed code stripping, and with it
        /// the operator and the generic invoker type it references.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ResourceHandler_op_Equality()
        {
            // Declaring the operands with the static type UnityEngine.Object is what selects that
            // class's overloaded operators below; no object is ever created.
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The static operand types bind this to UnityEngine.Object's overloaded ==, not plain
            // reference equality. With both operands null it evaluates to true.
            var tResult1 = pA1 == pA2;
            // The type arguments mirror the operator's signature: two UnityEngine.Object inputs
            // and a bool result, as in static bool op_Equality(Object, Object).
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The target is null because the member being invoked is static. The two arguments
            // follow in the same order as the operands above.
            tInvoker1.Invoke(null, pA1, pA2);
            // Calling the overload that takes only the target references a second Invoke path on
            // the same generic instantiation.
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void ResourceHandler_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // != goes through UnityEngine.Object's own inequality operator. With two null operands
            // the result is false, the negation of the equality stub's true.
            var tResult1 = pA1 != pA2;
            // The shape matches the equality stub, because op_Inequality has the same (Object,
            // Object) to bool signature.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void World_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The cast applies UnityEngine.Object's implicit bool conversion, which yields false
            // for a null reference such as pA1.
            var tResult1 = (bool)pA1;
            // This has two type arguments, one input and the bool result, matching a one-parameter
            // conversion operator.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Only the lone operand follows the null static target here, unlike the comparison
            // stubs, which pass two.
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void World_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The World prefix in the method name does not reach the operands. They stay
            // UnityEngine.Object, so this references the same == as the ResourceHandler stub.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void World_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The negated comparison on two nulls evaluates to false. The invoker below reuses the
            // (Object, Object, bool) instantiation.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void OwnDebugImpl_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // Converting a null Object to bool gives false, the same result UnityEngine.Object's
            // conversion gives for a destroyed object.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void OwnDebugImpl_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This is true for two null references, because UnityEngine.Object's operator treats
            // null on both sides as equal.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void OwnDebugImpl_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This gives false for these two nulls. If one side held a live object and the other
            // were null, it would give true.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DevHandler_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // (bool) resolves to the conversion operator declared on UnityEngine.Object, not a
            // language-level null test on the variable.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DevHandler_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The body matches the other equality stubs in this class; only the method name
            // differs.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DevHandler_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The two null locals are enough to fix the operand types without allocating anything.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void SendDevEventButton_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            var tResult1 = (bool)pA1;
            // StaticFunctionInvoker<Object, bool> is the one-input, bool-result instantiation
            // shared by all the implicit-conversion stubs here.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void SendDevEventButton_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            // The arguments are passed in operand order, pA1 then pA2, matching the invoker's two
            // input type arguments.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void SendDevEventButton_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 != pA2;
            // UnityEngine.Object overloads != separately from ==, so this stub references it on
            // its own rather than relying on the equality stub.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectHandler_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // pA1 is null, so this conversion yields false. A non-null object that has not been
            // destroyed would yield true.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectHandler_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This evaluates to true for the two nulls, the same value each equality stub in this
            // class computes.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectHandler_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This is false here because both locals are null; it is the logical complement of the
            // equality stub above.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AbstractEffectObject_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // pA1 stays null and no instance of any subclass is involved, so the conversion reads
            // false.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AbstractEffectObject_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The comparison is typed on the base class, so any subclass instances passed through
            // this operator would be compared by UnityEngine.Object's rules.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AbstractEffectObject_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The inequality stub is identical in shape to the ones above; only the method name
            // changes.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectObjectMMFeedbacks_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            var tResult1 = (bool)pA1;
            // This matches the one-input invoker in the other conversion stubs; the named type
            // does not appear in the type arguments.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectObjectMMFeedbacks_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // With both sides null the overloaded == returns true, and tResult1 is inferred as
            // bool from the operator's return type.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EffectObjectMMFeedbacks_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // var infers bool here as well, since op_Inequality on UnityEngine.Object returns
            // bool.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DamageOnSphereCast_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The conversion is applied to a null local, so it evaluates to false without touching
            // any scene object.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DamageOnSphereCast_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The null first argument is the static-call target, and the remaining two are the
            // comparison operands.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void DamageOnSphereCast_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This reads false for two nulls. Swapping pA1 and pA2 would not change it, since the
            // comparison is symmetric here.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnemyObject_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            var tResult1 = (bool)pA1;
            // The generic arguments are the conversion's input type and its bool result, in that
            // order.
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnemyObject_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The == here is UnityEngine.Object's overload, chosen at compile time from the
            // declared local types.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnemyObject_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Like every inequality stub in this class, this applies != to two null
            // UnityEngine.Object locals.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void ExplodeOnTouch_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // Casting null to bool through UnityEngine.Object's operator returns false rather than
            // throwing.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void ExplodeOnTouch_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands are forwarded after the null target, mirroring the binary operator's
            // parameter list.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void ExplodeOnTouch_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The comparison and invoker use the same Object, Object, bool arguments as every
            // other inequality stub.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void PlayFeedbackOnCollision_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            // The single-argument Invoke call follows the operand-passing call, so both overloads
            // are referenced for this instantiation.
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void PlayFeedbackOnCollision_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Two null references compare equal under UnityEngine.Object's ==, so the result is
            // true.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void PlayFeedbackOnCollision_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The inequality result is false for this pair of nulls.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterAbilityJumpAttack_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The conversion stub for this name repeats the same three steps: null local, bool
            // cast, and invoker calls.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterAbilityJumpAttack_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The equality is resolved against UnityEngine.Object, since that is the declared type
            // of both locals.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterAbilityJumpAttack_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // != on two nulls gives false; the invoker then references the matching generic shape.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterPathfinderCrowdControl_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // This yields false because the operand is null; UnityEngine.Object's conversion also
            // reports false for destroyed objects.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterPathfinderCrowdControl_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The comparison arguments go after the null static target, in the same order as the
            // operator's parameters.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CharacterPathfinderCrowdControl_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The inequality stub keeps the same pattern as the equality stub directly above it.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionJumpAttack_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The bool cast on a null UnityEngine.Object evaluates to false.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionJumpAttack_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This evaluates to true with both locals null.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionJumpAttack_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This evaluates to false with both locals null.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionPrepareJumpAttack_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The one-input invoker matches the conversion operator's single UnityEngine.Object
            // parameter.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionPrepareJumpAttack_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing pA1 and pA2 exercises the two-argument Invoke overload for the (Object,
            // Object, bool) instantiation.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void AIActionPrepareJumpAttack_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Like the other stubs in this class, this applies the overloaded != to two null
            // UnityEngine.Object references.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void FootstepController_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The conversion is applied to null, so it gives false.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void FootstepController_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Equality on null operands gives true under UnityEngine.Object's operator.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void FootstepController_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // This gives false; it is the complement of the equality result above.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorHandler_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // The cast resolves to UnityEngine.Object's implicit bool operator, yielding false for
            // the null local.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorHandler_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Two null UnityEngine.Object locals compare equal, so tResult1 is true.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorHandler_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The same pair compares not-unequal, so tResult1 is false.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorObject_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The invoker receives the null target and the single operand, matching its one input
            // type argument.
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorObject_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Equality on two null base-class references is true here.
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void CursorObject_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // Inequality on the same nulls is false.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameCommon_op_Implicit()
        {
            UnityEngine.Object pA1 = null;
            // Like the other conversion stubs, this casts a null UnityEngine.Object to bool, which
            // gives false.
            var tResult1 = (bool)pA1;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameCommon_op_Equality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            var tResult1 = pA1 == pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The two-operand Invoke call mirrors the == applied just above.
            tInvoker1.Invoke(null, pA1, pA2);
            tInvoker1.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameCommon_op_Inequality()
        {
            UnityEngine.Object pA1 = null;
            UnityEngine.Object pA2 = null;
            // The last inequality stub has the same (Object, Object) to bool shape as the rest;
            // with both operands null it is false.
            var tResult1 = pA1 != pA2;
            var tInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            tInvoker1.Invoke(null, pA1, pA2);
            // The target-only Invoke overload is referenced here too, completing the same pair of
            // calls made by every stub in the class.
            tInvoker1.Invoke(null);
        }
    }
}
