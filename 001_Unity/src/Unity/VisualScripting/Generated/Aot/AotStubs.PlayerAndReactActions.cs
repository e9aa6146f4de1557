/*
 * Keeps UnityEngine.Object's equality, inequality and bool-conversion operators referenced, along
 * with StaticFunctionInvoker closed over each operator's signature, so that an ahead-of-time build
 * still contains them. Each public static method is marked Preserve so Unity's code stripping
 * keeps it and everything it references. Each method sets its operands to default (null),
 * evaluates one operator into a discard, builds an invoker over the same operand and result types,
 * and references both Invoke forms. The methods share no state, need no call order and return
 * nothing. Each name carries a type prefix, but every operand is UnityEngine.Object, so stubs with
 * the same operator suffix have the same bodies apart from local names.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// CharacterPauseOwn is the one prefix here with only equality and inequality stubs; no
        /// op_Implicit stub exists for it. The suffix op_Equality is the CLR metadata name of the
        /// == operator this method references.
        /// </summary>
        [Preserve]
        public static void CharacterPauseOwn_op_Equality()
        {
            // Default for a reference type is null, so both operands start as null and no object
            // is created or loaded; only the reference to the operator matters, not a meaningful
            // comparison.
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // The discard evaluates Unity's == and drops the value. Traced with these inputs: null
            // == null gives true. UnityEngine.Object's operator also reports a destroyed object as
            // equal to null, and two distinct live objects as unequal.
            _ = first == second;
            // The type arguments mirror the operator signature, with the two UnityEngine.Object
            // operands first and the System.Boolean result last. Changing any of them names a
            // different closed generic type, so this reference would no longer cover this
            // combination.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterPauseOwn_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // References the Invoke form that takes the operands, passed in the same order as in
            // the operator expression, first then second.
            staticFunctionInvoker9CharacterPauseOwn_op_Equality.Invoke(null, first, second);
            // References the other Invoke form, given only the leading null and no operands, so
            // both forms are referenced on this closed invoker type.
            staticFunctionInvoker9CharacterPauseOwn_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Same shape as the equality stub above, with != in place of ==; the invoker is the same
        /// closed generic type held in a separately named local.
        /// </summary>
        [Preserve]
        public static void CharacterPauseOwn_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // UnityEngine.Object's != is the negation of its ==, so with both operands null this
            // discarded expression evaluates to false.
            _ = first != second;
            // This builds a new invoker instance; nothing is cached between stubs, and the
            // instance is unreachable once the method returns.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterPauseOwn_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9CharacterPauseOwn_op_Inequality.Invoke(null, first, second);
            // The no-operand Invoke form is referenced here as in every stub, keeping the pattern
            // uniform across the operators.
            staticFunctionInvoker9CharacterPauseOwn_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// op_Implicit is the CLR name of UnityEngine.Object's conversion to bool; this stub uses
        /// one operand instead of two, and its invoker has one fewer type argument.
        /// </summary>
        [Preserve]
        public static void CharacterPlaceItemAbility_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The explicit cast calls the implicit bool operator, which yields false for null or a
            // destroyed object and true only for a live one; with exists left null the discarded
            // result is false.
            _ = (System.Boolean) exists;
            // Two type arguments here: the single UnityEngine.Object operand, then the
            // System.Boolean result, matching the conversion's signature.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5CharacterPlaceItemAbility_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The single operand follows the leading null, mirroring how the two-operand stubs
            // pass first and second.
            staticFunctionInvoker5CharacterPlaceItemAbility_op_Implicit.Invoke(null, exists);
            // As in the binary stubs, the call with only the leading null references the second
            // Invoke form on this one-operand invoker type.
            staticFunctionInvoker5CharacterPlaceItemAbility_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the CharacterPlaceItemAbility prefix; its body matches the
        /// CharacterPauseOwn equality stub, since both compare UnityEngine.Object values.
        /// </summary>
        [Preserve]
        public static void CharacterPlaceItemAbility_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Both operands are null, so == is true here; the value is discarded either way.
            _ = first == second;
            // Closed over (Object, Object, Boolean), the same instantiation the other equality and
            // inequality stubs use.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterPlaceItemAbility_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9CharacterPlaceItemAbility_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9CharacterPlaceItemAbility_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for CharacterPlaceItemAbility; with == and != both referenced, a visual
        /// scripting graph can use either comparison on this type.
        /// </summary>
        [Preserve]
        public static void CharacterPlaceItemAbility_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Null != null evaluates to false, the inverse of the equality stub's result.
            _ = first != second;
            // The invoker's last type argument is the Boolean result of !=, not a third operand.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterPlaceItemAbility_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9CharacterPlaceItemAbility_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9CharacterPlaceItemAbility_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for CharacterUseAbility; the bool conversion is what a plain if (obj)
        /// test on a UnityEngine.Object relies on.
        /// </summary>
        [Preserve]
        public static void CharacterUseAbility_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // A null reference converts to false; so would a reference to an object that had
            // already been destroyed.
            _ = (System.Boolean) exists;
            // The closed type StaticFunctionInvoker<Object, Boolean> is the same one every
            // op_Implicit stub here builds.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5CharacterUseAbility_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5CharacterUseAbility_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5CharacterUseAbility_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for CharacterUseAbility, following the same declare, evaluate, construct,
        /// invoke order as every binary stub.
        /// </summary>
        [Preserve]
        public static void CharacterUseAbility_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Unity's == on the same live object twice gives true; here two nulls also give true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterUseAbility_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9CharacterUseAbility_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9CharacterUseAbility_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for CharacterUseAbility; nothing in it depends on the prefix type beyond
        /// its name.
        /// </summary>
        [Preserve]
        public static void CharacterUseAbility_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // The != result is discarded; only the operator reference is needed for it to be
            // preserved.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9CharacterUseAbility_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9CharacterUseAbility_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9CharacterUseAbility_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for PlayerCharacterOwn; the operand is typed UnityEngine.Object, not a
        /// more specific type.
        /// </summary>
        [Preserve]
        public static void PlayerCharacterOwn_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The cast is needed because the discard has no target type, so the conversion must be
            // written explicitly for the operator to be referenced.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5PlayerCharacterOwn_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5PlayerCharacterOwn_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5PlayerCharacterOwn_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for PlayerCharacterOwn, one of three stubs for that prefix.
        /// </summary>
        [Preserve]
        public static void PlayerCharacterOwn_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Order of operands does not change the result of Unity's ==, but first and second
            // keep the operator's parameter order.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerCharacterOwn_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerCharacterOwn_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerCharacterOwn_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PlayerCharacterOwn, closing that prefix's set of three.
        /// </summary>
        [Preserve]
        public static void PlayerCharacterOwn_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // With both operands null, != is false; a live object compared with null would give
            // true.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerCharacterOwn_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerCharacterOwn_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerCharacterOwn_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for PlayerHealth; its body matches every other op_Implicit stub apart
        /// from local names.
        /// </summary>
        [Preserve]
        public static void PlayerHealth_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The bool conversion yields false for the null held in exists, so the discarded value
            // is false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5PlayerHealth_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5PlayerHealth_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5PlayerHealth_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for PlayerHealth; the method is void and only references members, leaving
        /// nothing behind after a call.
        /// </summary>
        [Preserve]
        public static void PlayerHealth_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Traced: first and second are both null, so == returns true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerHealth_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerHealth_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerHealth_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PlayerHealth, identical in structure to the equality stub above it.
        /// </summary>
        [Preserve]
        public static void PlayerHealth_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != is false for two null operands, the negation of the == result just above.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerHealth_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerHealth_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerHealth_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for PlayerStatsHandler, again using UnityEngine.Object as the operand
        /// type.
        /// </summary>
        [Preserve]
        public static void PlayerStatsHandler_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // A destroyed object also converts to false, which is how Unity objects differ from
            // plain C# references here; the operand here is null, giving false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5PlayerStatsHandler_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5PlayerStatsHandler_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5PlayerStatsHandler_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for PlayerStatsHandler, which references the same operator as the other
        /// equality stubs.
        /// </summary>
        [Preserve]
        public static void PlayerStatsHandler_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // The equality result, true for two nulls, is discarded.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerStatsHandler_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerStatsHandler_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerStatsHandler_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PlayerStatsHandler; its invoker type matches the one built by the
        /// equality stub.
        /// </summary>
        [Preserve]
        public static void PlayerStatsHandler_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != with both sides null gives false; the discard drops it.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9PlayerStatsHandler_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9PlayerStatsHandler_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9PlayerStatsHandler_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for WeaponOwn, starting a group of three for that prefix.
        /// </summary>
        [Preserve]
        public static void WeaponOwn_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // exists is null, so the cast evaluates to false without touching any object.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5WeaponOwn_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5WeaponOwn_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5WeaponOwn_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for WeaponOwn; all of its locals are scoped to this method.
        /// </summary>
        [Preserve]
        public static void WeaponOwn_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Two nulls compare equal under UnityEngine.Object's ==, giving true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9WeaponOwn_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9WeaponOwn_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9WeaponOwn_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for WeaponOwn, finishing that prefix's three stubs.
        /// </summary>
        [Preserve]
        public static void WeaponOwn_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // The inverse of the equality result: false for two nulls.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9WeaponOwn_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9WeaponOwn_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9WeaponOwn_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ProjectileCollisionDetector, which keeps the bool test referenced
        /// for this prefix.
        /// </summary>
        [Preserve]
        public static void ProjectileCollisionDetector_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The cast goes through UnityEngine.Object's conversion, giving false here because
            // exists is null.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ProjectileCollisionDetector_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ProjectileCollisionDetector_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ProjectileCollisionDetector_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ProjectileCollisionDetector; the invoker's type arguments are the same
        /// two Object operands and Boolean result.
        /// </summary>
        [Preserve]
        public static void ProjectileCollisionDetector_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // null == null is true under Unity's operator; the result is not kept.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ProjectileCollisionDetector_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ProjectileCollisionDetector_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ProjectileCollisionDetector_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ProjectileCollisionDetector, matching the shape of the equality
        /// stub.
        /// </summary>
        [Preserve]
        public static void ProjectileCollisionDetector_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // false for two null operands, as with every inequality stub here.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ProjectileCollisionDetector_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ProjectileCollisionDetector_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ProjectileCollisionDetector_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for RandomForce; it references only UnityEngine.Object members, not any
        /// RandomForce member.
        /// </summary>
        [Preserve]
        public static void RandomForce_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The operand is null, so the bool conversion yields false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5RandomForce_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5RandomForce_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5RandomForce_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for RandomForce, built the same way as the other two-operand stubs.
        /// </summary>
        [Preserve]
        public static void RandomForce_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Both operands default to null, so == evaluates to true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9RandomForce_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9RandomForce_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9RandomForce_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for RandomForce, the last of its three.
        /// </summary>
        [Preserve]
        public static void RandomForce_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // With both sides null, != evaluates to false and is discarded.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9RandomForce_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9RandomForce_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9RandomForce_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for RandomParticleRate, with one operand and a Boolean result.
        /// </summary>
        [Preserve]
        public static void RandomParticleRate_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // false here, because the conversion checks for a live object and exists is null.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5RandomParticleRate_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5RandomParticleRate_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5RandomParticleRate_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for RandomParticleRate, referencing UnityEngine.Object's == and the
        /// matching invoker.
        /// </summary>
        [Preserve]
        public static void RandomParticleRate_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Traced: null and null compare equal, so the discarded value is true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9RandomParticleRate_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9RandomParticleRate_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9RandomParticleRate_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for RandomParticleRate, the counterpart of the equality stub.
        /// </summary>
        [Preserve]
        public static void RandomParticleRate_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != is false for two nulls under Unity's operator.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9RandomParticleRate_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9RandomParticleRate_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9RandomParticleRate_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for AbstractReactAction, the first of the prefixes that follow with the
        /// same three-stub pattern.
        /// </summary>
        [Preserve]
        public static void AbstractReactAction_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // exists stays null, so the conversion yields false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5AbstractReactAction_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5AbstractReactAction_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5AbstractReactAction_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for AbstractReactAction; like the others, it constructs its invoker with a
        /// null argument and does not store it.
        /// </summary>
        [Preserve]
        public static void AbstractReactAction_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // null == null is true; the result is discarded.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9AbstractReactAction_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9AbstractReactAction_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9AbstractReactAction_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for AbstractReactAction, built like every other inequality stub.
        /// </summary>
        [Preserve]
        public static void AbstractReactAction_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Two null operands give false for !=.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9AbstractReactAction_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9AbstractReactAction_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9AbstractReactAction_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionChangeHotSpotState, again over UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ReactActionChangeHotSpotState_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The cast references the bool operator; with a null operand the value is false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionChangeHotSpotState_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionChangeHotSpotState_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionChangeHotSpotState_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionChangeHotSpotState, using the (Object, Object, Boolean)
        /// invoker.
        /// </summary>
        [Preserve]
        public static void ReactActionChangeHotSpotState_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Both operands null, so == evaluates to true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionChangeHotSpotState_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionChangeHotSpotState_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionChangeHotSpotState_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionChangeHotSpotState, closing its group.
        /// </summary>
        [Preserve]
        public static void ReactActionChangeHotSpotState_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // false for two nulls, the negation of the equality stub's result.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionChangeHotSpotState_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionChangeHotSpotState_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionChangeHotSpotState_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionDisableObject, with a single UnityEngine.Object operand.
        /// </summary>
        [Preserve]
        public static void ReactActionDisableObject_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // A null operand converts to false, the same as a destroyed object would.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionDisableObject_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionDisableObject_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionDisableObject_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionDisableObject, which references == on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ReactActionDisableObject_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // true for two null operands; the discard drops it.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionDisableObject_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionDisableObject_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionDisableObject_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionDisableObject, the last of its three.
        /// </summary>
        [Preserve]
        public static void ReactActionDisableObject_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != gives false when both sides are null.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionDisableObject_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionDisableObject_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionDisableObject_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionMMFeedbacks; the prefix is used as it stands and the
        /// operand is still UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ReactActionMMFeedbacks_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The conversion yields false for the null held in exists.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionMMFeedbacks_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionMMFeedbacks_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionMMFeedbacks_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionMMFeedbacks, following the shared two-operand pattern.
        /// </summary>
        [Preserve]
        public static void ReactActionMMFeedbacks_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // null == null evaluates to true under Unity's operator.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionMMFeedbacks_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionMMFeedbacks_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionMMFeedbacks_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionMMFeedbacks, matching its equality stub.
        /// </summary>
        [Preserve]
        public static void ReactActionMMFeedbacks_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Two nulls make != false.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionMMFeedbacks_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionMMFeedbacks_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionMMFeedbacks_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionNotifyHotSpot, one operand and a Boolean result.
        /// </summary>
        [Preserve]
        public static void ReactActionNotifyHotSpot_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // false, since exists is null.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionNotifyHotSpot_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionNotifyHotSpot_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionNotifyHotSpot_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionNotifyHotSpot, using the same closed invoker type as the
        /// other binary stubs.
        /// </summary>
        [Preserve]
        public static void ReactActionNotifyHotSpot_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Both sides are null, so == is true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionNotifyHotSpot_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionNotifyHotSpot_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionNotifyHotSpot_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionNotifyHotSpot, the third stub for that prefix.
        /// </summary>
        [Preserve]
        public static void ReactActionNotifyHotSpot_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != evaluates to false for two null operands.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionNotifyHotSpot_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionNotifyHotSpot_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionNotifyHotSpot_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionPlaySound, referencing UnityEngine.Object's bool
        /// operator.
        /// </summary>
        [Preserve]
        public static void ReactActionPlaySound_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // A null operand gives false under the conversion.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionPlaySound_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionPlaySound_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionPlaySound_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionPlaySound, which evaluates == and then builds the matching
        /// invoker.
        /// </summary>
        [Preserve]
        public static void ReactActionPlaySound_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // true for null == null, discarded.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionPlaySound_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionPlaySound_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionPlaySound_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionPlaySound, the counterpart of the stub above.
        /// </summary>
        [Preserve]
        public static void ReactActionPlaySound_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Both operands null, so != is false.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionPlaySound_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionPlaySound_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionPlaySound_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionReplaceObject, with the same body as the other
        /// op_Implicit stubs.
        /// </summary>
        [Preserve]
        public static void ReactActionReplaceObject_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // exists is null, so the cast yields false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionReplaceObject_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionReplaceObject_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionReplaceObject_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionReplaceObject over two UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void ReactActionReplaceObject_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Unity's == reports two nulls as equal: true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionReplaceObject_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionReplaceObject_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionReplaceObject_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionReplaceObject, closing that prefix.
        /// </summary>
        [Preserve]
        public static void ReactActionReplaceObject_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // false for two null operands.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionReplaceObject_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionReplaceObject_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionReplaceObject_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionSpawnItems, over UnityEngine.Object like the rest.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnItems_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The bool conversion of null is false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionSpawnItems_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionSpawnItems_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionSpawnItems_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionSpawnItems, built to the same two-operand pattern.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnItems_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // null == null gives true; only the operator reference matters.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnItems_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnItems_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnItems_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionSpawnItems, the last of its three.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnItems_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != with two nulls is false.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnItems_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnItems_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnItems_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionSpawnMMFPlayer; the name is taken as it stands, and the
        /// body uses only UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnMMFPlayer_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // false, because the operand is null.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionSpawnMMFPlayer_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionSpawnMMFPlayer_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionSpawnMMFPlayer_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionSpawnMMFPlayer, with the same invoker instantiation as the
        /// other equality stubs.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnMMFPlayer_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Two nulls compare equal, so == is true.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionSpawnMMFPlayer, mirroring its equality stub.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnMMFPlayer_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != is false for two nulls.
            _ = first != second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnMMFPlayer_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ReactActionSpawnObject, beginning the last group of three in this
        /// class.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnObject_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // exists is null, so the conversion yields false.
            _ = (System.Boolean) exists;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker5ReactActionSpawnObject_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker5ReactActionSpawnObject_op_Implicit.Invoke(null, exists);
            staticFunctionInvoker5ReactActionSpawnObject_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ReactActionSpawnObject, with the same steps as every two-operand stub.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnObject_op_Equality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // Traced: null == null is true under UnityEngine.Object's operator.
            _ = first == second;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnObject_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnObject_op_Equality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnObject_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ReactActionSpawnObject, the last method in this class.
        /// </summary>
        [Preserve]
        public static void ReactActionSpawnObject_op_Inequality()
        {
            UnityEngine.Object first = default;
            UnityEngine.Object second = default;
            // != evaluates to false for two null operands, the inverse of the equality stub just
            // above.
            _ = first != second;
            // The same (Object, Object, Boolean) invoker type is built here again; each stub
            // constructs its own instance rather than sharing one.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker9ReactActionSpawnObject_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker9ReactActionSpawnObject_op_Inequality.Invoke(null, first, second);
            staticFunctionInvoker9ReactActionSpawnObject_op_Inequality.Invoke(null);
        }
    }
}
