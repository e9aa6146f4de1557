/*
 * Each method references Unity's implicit bool conversion, == and != operators on
 * UnityEngine.Object, and builds StaticFunctionInvoker instances closed over matching type
 * arguments. It then calls Invoke on each instance in two argument shapes. The [Preserve]
 * attribute keeps each method from being stripped, so every operator and closed generic type it
 * names stays in an ahead-of-time build that cannot create them at run time. The methods share no
 * state and need no call order. The bodies differ only by method name and do not depend on the
 * named types. All values are null, so the point is which members are referenced, not what they
 * return.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using UnityEngine.Scripting;
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting stops code stripping from removing this method
        /// even though nothing calls it. Without it, the references inside would disappear and so
        /// would the instantiations they force.
        /// </summary>
        [Preserve]
        public static void ChosenEquipmentMarker_op_Implicit()
        {
            // A null local is enough because only the static type UnityEngine.Object matters for
            // choosing the operator; no object is ever created.
            UnityEngine.Object obj = null;
            // The cast goes through UnityEngine.Object's implicit bool operator, which returns
            // false for null, so t is false here and is never read.
            var t = (bool)obj;
            // The type arguments match the operator's shape: one UnityEngine.Object in, bool out.
            // The constructor receives null, so the instance is only useful for the types it
            // closes over.
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke is given a null target, matching a static member, plus one typed operand.
            // This forces that overload to exist for these type arguments.
            one.Invoke(null, obj);
            // This second shape passes only the target, so the other Invoke overload is kept for
            // the same closed type.
            one.Invoke(null);
        }
        /// <summary>
        /// This method covers the two-operand == operator, with the same pattern as the bool
        /// conversion above.
        /// </summary>
        [Preserve]
        public static void ChosenEquipmentMarker_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // This is Unity's overloaded ==, not plain reference equality. Two null operands
            // compare equal, so t is true, and it is unused.
            var t = obj == obj2;
            // Three type arguments are needed here: two UnityEngine.Object operands and the bool
            // result. The arity must match the operator, or a different closed type would be kept.
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands are passed after the null target, which references the two-argument
            // typed Invoke for this closed type.
            one.Invoke(null, obj, obj2);
            // As with the single-operand stub, the target-only call keeps the remaining Invoke
            // overload.
            one.Invoke(null);
        }
        /// <summary>
        /// Inequality needs its own stub because != is a separate operator method from ==, and
        /// keeping one does not keep the other.
        /// </summary>
        [Preserve]
        public static void ChosenEquipmentMarker_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // With both operands null, Unity's != yields false; the value is discarded.
            var t = obj != obj2;
            // The invoker type is identical to the equality stub's, since == and != share the same
            // signature.
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The DropAreaObject stubs repeat the three bodies above unchanged. Only the method name
        /// differs, and the body refers only to UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void DropAreaObject_op_Implicit()
        {
            UnityEngine.Object obj = null;
            // The conversion is again applied to a null UnityEngine.Object, giving false.
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void DropAreaObject_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // The two null operands make == true, exactly as in every equality stub in this class.
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void DropAreaObject_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The EquipmentStatsHandler group follows the same three-stub pattern: bool conversion,
        /// equality and inequality.
        /// </summary>
        [Preserve]
        public static void EquipmentStatsHandler_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The null target plus one operand selects the single-argument typed Invoke.
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void EquipmentStatsHandler_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void EquipmentStatsHandler_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The EquippedSlot stubs again cover the bool conversion and both comparison operators on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void EquippedSlot_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void EquippedSlot_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // Unity's == is applied to two nulls here; the result, true, is not used.
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void EquippedSlot_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The HotSpotInventory group keeps the same operator references; a change to one stub body
        /// would usually need the same change in every group.
        /// </summary>
        [Preserve]
        public static void HotSpotInventory_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void HotSpotInventory_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void HotSpotInventory_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The HotSpotInventoryNameObject stubs reuse the bool-conversion body, and the conversion
        /// yields false for the null local.
        /// </summary>
        [Preserve]
        public static void HotSpotInventoryNameObject_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void HotSpotInventoryNameObject_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void HotSpotInventoryNameObject_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            // This is the same two-operand invoker type as in the equality stubs, constructed with
            // a null argument.
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryEquipmentSlotOwn stubs add no new types. Their references resolve to the
        /// same UnityEngine.Object operators as all earlier groups.
        /// </summary>
        [Preserve]
        public static void InventoryEquipmentSlotOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryEquipmentSlotOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryEquipmentSlotOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryFeedbacks group covers the single-operand conversion first, then the two
        /// comparisons.
        /// </summary>
        [Preserve]
        public static void InventoryFeedbacks_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryFeedbacks_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryFeedbacks_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryInfo stubs repeat the pattern. Each method is independent, so removing one
        /// group leaves the others' references in place.
        /// </summary>
        [Preserve]
        public static void InventoryInfo_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryInfo_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryInfo_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryInfoBar group follows the same pattern as the groups before it.
        /// </summary>
        [Preserve]
        public static void InventoryInfoBar_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryInfoBar_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryInfoBar_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InternalPowerInventoryItem stubs keep the bool conversion. Its invoker is closed
        /// over one operand and a bool result.
        /// </summary>
        [Preserve]
        public static void InternalPowerInventoryItem_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InternalPowerInventoryItem_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InternalPowerInventoryItem_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // Unity's != on two nulls is false; only the reference to the operator matters.
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryBaseItemOwn group has the same three bodies, all based on
        /// UnityEngine.Object rather than any derived type.
        /// </summary>
        [Preserve]
        public static void InventoryBaseItemOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryBaseItemOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryBaseItemOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryItemBackpackOwn stubs repeat the conversion and comparison references.
        /// </summary>
        [Preserve]
        public static void InventoryItemBackpackOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryItemBackpackOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryItemBackpackOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryItemOwn group follows the same pattern; the null locals mean no instance is
        /// ever created.
        /// </summary>
        [Preserve]
        public static void InventoryItemOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryItemOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryItemOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryWeaponOwn stubs keep the same operator and invoker references as every
        /// other group.
        /// </summary>
        [Preserve]
        public static void InventoryWeaponOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryWeaponOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryWeaponOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The PlaceableItem group uses the same conversion body; t is false and unused.
        /// </summary>
        [Preserve]
        public static void PlaceableItem_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void PlaceableItem_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void PlaceableItem_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryLootSlotOwn stubs again pair each operator with an invoker of matching
        /// arity.
        /// </summary>
        [Preserve]
        public static void InventoryLootSlotOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryLootSlotOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryLootSlotOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryManagerOwn group covers the bool conversion and both comparison operators.
        /// </summary>
        [Preserve]
        public static void InventoryManagerOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryManagerOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryManagerOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventoryOwn stubs follow the same three-method pattern.
        /// </summary>
        [Preserve]
        public static void InventoryOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        [Preserve]
        public static void InventoryOwn_op_Inequality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            var t = obj != obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            one.Invoke(null);
        }
        /// <summary>
        /// The InventorySlotOwn group begins with the bool conversion. Its invoker takes one
        /// UnityEngine.Object and returns bool.
        /// </summary>
        [Preserve]
        public static void InventorySlotOwn_op_Implicit()
        {
            UnityEngine.Object obj = null;
            var t = (bool)obj;
            var one = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            one.Invoke(null, obj);
            one.Invoke(null);
        }
        /// <summary>
        /// This equality stub has the same body as the others: == on two null operands, which is
        /// true.
        /// </summary>
        [Preserve]
        public static void InventorySlotOwn_op_Equality()
        {
            UnityEngine.Object obj = null;
            UnityEngine.Object obj2 = null;
            // The comparison uses Unity's overloaded == on UnityEngine.Object, the same operator
            // every equality stub references.
            var t = obj == obj2;
            var one = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            one.Invoke(null, obj, obj2);
            // The target-only Invoke call keeps the last overload for this closed two-operand
            // type.
            one.Invoke(null);
        }
    }
}
