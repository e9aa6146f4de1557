/*
 * Keeps UnityEngine.Object's equality, inequality and implicit bool operators referenced from
 * methods that Unity's code stripping is told to keep through the Preserve attribute, along with
 * matching closed StaticFunctionInvoker types and their Invoke calls. Every method follows the
 * same steps: it makes default, and therefore null, Object operands and evaluates one operator
 * into a discard. It then constructs an invoker whose type arguments mirror that operator's
 * signature and calls Invoke in two shapes. The methods take no input, share no state and return
 * nothing, so they may run in any order; what they add is the references in their bodies. Each is
 * named after a UI component, but all work on UnityEngine.Object, where the operators are declared
 * and from which those components inherit them.
 */
using System;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve on each method, as on the class, asks Unity's stripping step to keep the
        /// method, and with it what its body refers to, without the method needing a caller.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            // default of a reference type is null, so the operand holds no object; only its static
            // type matters, because that type selects UnityEngine.Object's operator overloads.
            UnityEngine.Object left = default(UnityEngine.Object);
            // Both operands are null, and that fixes the results of the comparison below.
            UnityEngine.Object right = default(UnityEngine.Object);
            // Unity's != treats two nulls as equal, so this yields false; the discard makes the
            // operator call happen without keeping its result.
            _ = (left != right);
            // The type arguments follow the operator's signature: two Object parameters, then the
            // bool result. A stub for a different operator needs a different list.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument is the target, null because the operator is static; left and
            // right follow in the same order as the first two type arguments.
            invoker.Invoke(null, left, right);
            // Calling again with only the target uses a second Invoke call shape, so both forms
            // are referenced from this method.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Covers the Object-to-bool conversion behind checks such as if (component); the
        /// InputField in the name never appears in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            // One operand is enough because the conversion takes a single Object.
            UnityEngine.Object value = default(UnityEngine.Object);
            // Unity's bool conversion reports whether the object exists, so for this null value it
            // gives false.
            _ = ((bool)value);
            // Two type arguments here, one parameter and the bool result, against three in the
            // comparison stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Null target, then the single value, lining up with the first type argument.
            invoker.Invoke(null, value);
            // Target-only call, mirroring the second call in the two-operand stubs.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same layout as the Image inequality stub; only the operator inside the discard changes
        /// from != to ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Two nulls compare equal under Unity's ==, so the discarded result is true.
            _ = (left == right);
            // The type arguments are identical to the inequality invoker's, since == and != share
            // the signature Object, Object to bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each stub is a separate copy of the same body, so a change to the pattern has to be
        /// repeated in every one of them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The operands are both null, so != finds no difference and gives false.
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The AspectRatioFitter trio repeats the InputField stubs; the component appears only in
        /// the method names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            // With a live instance in place of default this cast would be true; a destroyed object
            // gives false, the same as null.
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The equality and inequality stubs in one trio build the same invoker type; only the
        /// discarded expression tells them apart.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The comparison becomes a call to the static op_Equality on UnityEngine.Object, which
            // is what the discard keeps in the body; the true result is dropped.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality resolves to op_Inequality on the same base type, whatever component the
        /// method is named for.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// From here through Slider, every component gets three stubs in the same order: implicit
        /// conversion, equality, inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            // The cast syntax still calls the implicit operator, since an implicit conversion can
            // always be written as a cast.
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            // No field holds the invoker; it lives only for this call and is never shared between
            // stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            // Only two sets of type arguments occur for invokers in this class: Object, Object,
            // bool for comparisons and Object, bool for the conversion.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Because the operand is declared as UnityEngine.Object, the body references no
        /// ContentSizeFitter type despite the method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // null == null evaluates to true here, and the value is discarded.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// No stub calls or depends on another, so adding or removing one component's trio leaves
        /// the rest unaffected.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            // A reference type's default is always null, so this cast always evaluates false here.
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Nothing passes between the steps: the discarded comparison and the invoker calls run
            // in sequence, but neither reads what the other produced.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each method name joins the component name and the operator's metadata name, op_Implicit,
        /// op_Equality or op_Inequality, with underscores.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Unity's == compares which object is referenced, so two separate live components
            // would make this false; the two nulls here make it true.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The body matches the Horizontal and Vertical stubs line for line; the operators come
        /// from UnityEngine.Object whatever the class relation between these layout groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// No stub reads Invoke's return value; each call stands as its own statement.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Static, so it can be called as AotStubs.UnityEngine_UI_LayoutElement_op_Implicit()
        /// without creating an AotStubs instance.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Two locals are declared although both hold null, because the expression needs two
            // operands typed as UnityEngine.Object.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            // var here stands for StaticFunctionInvoker<UnityEngine.Object, bool>, a closed type
            // distinct from the three-argument one in the comparison stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The result is false, as in every inequality stub, since both sides are default.
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Fixed types and null values mean this stub does the same work on every run.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Mask trio, like the others, references no UnityEngine.UI type in its bodies; the
        /// link to Mask is in the names alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The equality result depends only on the operands, so with both null it is true on
            // every run.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            // Only a cast is applied to value before the invoker is built; the variable is then
            // passed unchanged to the first Invoke call.
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The RawImage stubs differ from the Image inequality stub at the top only by name and by
        /// adding the conversion and equality forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Each side of != is its own local, so the operands keep their declared type; a bare
            // null literal would carry no such type.
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Equality between two defaults gives true, the mirror of the false that != gives in
            // the next stub.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Scrollbar and ScrollRect differ by one word in the name but get separate trios; no stub
        /// forwards to another.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Unity's == also treats a destroyed object as equal to null, so a destroyed Scrollbar
            // in place of right would leave this true.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Every method in the class is public static void with no parameters, so any of them can
        /// be reached in the same way.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // With both operands null, == returns true and != returns false, so the two comparison
            // stubs of a trio evaluate to opposite values.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            // This invoker and the one in the next stub are different types: one parameter here,
            // two there.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Slider trio ends the run of components that get all three stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The result is false, like the other inequality stubs.
            _ = (left != right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Only two stubs are named for Text, the conversion and equality forms, and they are the
        /// last methods in the class body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
            UnityEngine.Object value = default(UnityEngine.Object);
            _ = ((bool)value);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            // This ends the conversion stubs with a target-only call, as in each earlier one.
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // The last comparison in the class is null == null, which gives true and is discarded
            // like the others.
            _ = (left == right);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            // This final Invoke call has the same target-only shape as the rest.
            invoker.Invoke(null);
        }
    }
}
