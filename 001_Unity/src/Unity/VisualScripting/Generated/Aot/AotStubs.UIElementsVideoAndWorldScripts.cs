/*
 * Static stubs, each marked [Preserve], that name one UnityEngine.Object operator in plain source:
 * the implicit bool conversion, == or !=. Naming an operator this way keeps Unity's code stripper
 * from removing the member, and it spells out the closed generic types, which an ahead-of-time
 * build needs to see. Every stub follows the same steps: declare default (null) UnityEngine.Object
 * locals, apply the operator once directly, then build a StaticFunctionInvoker whose type
 * arguments copy that operator's signature and call Invoke on it twice. Every local is typed
 * UnityEngine.Object rather than the type in the method name, so all stubs bind to the same three
 * base-class operators and the method names only tell them apart. The stubs share no state, need
 * no call order and return nothing.
 */
using System;
using Unity;
using UnityEngine;
using UnityEngine.UIElements;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {
        #pragma warning disable 0219, 0649
        /// <summary>
        /// Equality stub. With both operands null, UnityEngine.Object's == treats null as equal to
        /// null, so the direct comparison evaluates to true. Nothing reads that value; the line is
        /// there so that the operator call appears in the compiled code.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelSettings_op_Equality()
        {
            {
                // The local is declared as UnityEngine.Object, not PanelSettings, so overload
                // resolution picks the base-class operator. Declaring the type from the method
                // name could bind a different operator if that type declared one of its own.
                UnityEngine.Object panelSettings = default;
                // default for a reference type is null, so no real object or asset is needed to
                // build this stub.
                UnityEngine.Object right = default;
                var result = panelSettings == right;

                // The type arguments copy the operator's shape: two UnityEngine.Object parameters
                // and a bool result. The constructor gets null instead of a method, so the
                // instance serves to bring this closed generic type into the build.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                // This calls the three-argument Invoke, with null first and then the two operands,
                // so that overload is referenced for these type arguments as well.
                invoker.Invoke(null, panelSettings, right);
                // A second call with only the first argument references another Invoke signature.
                // Keeping both calls means both paths exist for the same type arguments.
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Inequality stub with the same layout as the equality one. With two null operands, !=
        /// yields false, and the invoker's type arguments do not change because != has the same
        /// (Object, Object) to bool shape.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelSettings_op_Inequality()
        {
            {
                UnityEngine.Object panelSettings = default;
                UnityEngine.Object right = default;
                var result = panelSettings != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, panelSettings, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Implicit-conversion stub for UnityEngine.Object's bool operator, which reports whether
        /// an object exists. For the null operand used here it yields false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                // The cast is what requests the conversion. Without it, var would infer
                // UnityEngine.Object and no operator would be referenced.
                var result = (bool)exists;

                // Only two type arguments here, one Object parameter and a bool result, to match
                // the conversion's single operand.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                // Passes null first and then the single operand, the one-operand counterpart of
                // the two-operand calls in the comparison stubs.
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Same code as the PanelSettings equality stub. Both operands are UnityEngine.Object, so
        /// only the local's name differs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Equality()
        {
            {
                UnityEngine.Object uIDocument = default;
                UnityEngine.Object right = default;
                var result = uIDocument == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, uIDocument, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Inequality twin of the stub above: null != null is false, and the invoker is again
        /// closed over (Object, Object, bool).
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Inequality()
        {
            {
                UnityEngine.Object uIDocument = default;
                UnityEngine.Object right = default;
                var result = uIDocument != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, uIDocument, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Conversion stub under the UIRenderer name. Its body is the same as the UIDocument one,
        /// because the cast still targets UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Equality under the UIRenderer name. If uIRenderer were typed UIRenderer, the call would
        /// still resolve to UnityEngine.Object's operator unless that type defines its own.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Equality()
        {
            {
                UnityEngine.Object uIRenderer = default;
                UnityEngine.Object right = default;
                var result = uIRenderer == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, uIRenderer, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// The != counterpart. Swapping the operator is the only change from the equality stub, so
        /// the invoker line stays identical.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Inequality()
        {
            {
                UnityEngine.Object uIRenderer = default;
                UnityEngine.Object right = default;
                var result = uIRenderer != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, uIRenderer, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// StyleSheet conversion stub. (bool)null gives false here, the same as for every other
        /// conversion stub in this class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// StyleSheet equality: null == null, so result is true, although nothing observes it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Equality()
        {
            {
                UnityEngine.Object styleSheet = default;
                UnityEngine.Object right = default;
                var result = styleSheet == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, styleSheet, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// StyleSheet inequality. Both operands stay default because the values never matter; only
        /// the referenced members do.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            {
                UnityEngine.Object styleSheet = default;
                UnityEngine.Object right = default;
                var result = styleSheet != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, styleSheet, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ThemeStyleSheet conversion stub, built from the same pattern with the same Object to
        /// bool invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ThemeStyleSheet equality. The inner braces scope these locals to the block, so reusing
        /// the name right in every stub causes no clash.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            {
                UnityEngine.Object themeStyleSheet = default;
                UnityEngine.Object right = default;
                var result = themeStyleSheet == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, themeStyleSheet, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ThemeStyleSheet inequality, identical in shape to the other != stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            {
                UnityEngine.Object themeStyleSheet = default;
                UnityEngine.Object right = default;
                var result = themeStyleSheet != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, themeStyleSheet, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// PanelTextSettings conversion stub. The single Object parameter matches the operator's
        /// one argument.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// PanelTextSettings equality, two null UnityEngine.Object operands compared with ==.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            {
                UnityEngine.Object panelTextSettings = default;
                UnityEngine.Object right = default;
                var result = panelTextSettings == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, panelTextSettings, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// PanelTextSettings inequality. As before, the zero-argument-after-target Invoke call
        /// follows the typed one.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            {
                UnityEngine.Object panelTextSettings = default;
                UnityEngine.Object right = default;
                var result = panelTextSettings != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, panelTextSettings, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VisualTreeAsset conversion stub. The cast on the local below is what selects the
        /// implicit operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VisualTreeAsset equality stub. The invoker's third type argument, bool, is the
        /// operator's return type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            {
                UnityEngine.Object visualTreeAsset = default;
                UnityEngine.Object right = default;
                var result = visualTreeAsset == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, visualTreeAsset, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VisualTreeAsset inequality stub, with the same type arguments as its equality partner.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            {
                UnityEngine.Object visualTreeAsset = default;
                UnityEngine.Object right = default;
                var result = visualTreeAsset != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, visualTreeAsset, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VectorImage conversion stub. The result is false for the null operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VectorImage equality stub. Both operands are null, so the operator evaluates to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            {
                UnityEngine.Object vectorImage = default;
                UnityEngine.Object right = default;
                var result = vectorImage == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, vectorImage, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VectorImage inequality stub. Both operands are null, so the operator evaluates to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            {
                UnityEngine.Object vectorImage = default;
                UnityEngine.Object right = default;
                var result = vectorImage != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, vectorImage, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Conversion stub for the name InputSystem_InputSystemEventSystem. The nested namespace
        /// shows up only in the method name, because the local remains UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Equality stub for the same name, unchanged from the earlier ones apart from the local's
        /// name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Equality()
        {
            {
                UnityEngine.Object inputSystemEventSystem = default;
                UnityEngine.Object right = default;
                var result = inputSystemEventSystem == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, inputSystemEventSystem, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Inequality stub for the same name. The generic arguments still describe two Object
        /// operands and a bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Inequality()
        {
            {
                UnityEngine.Object inputSystemEventSystem = default;
                UnityEngine.Object right = default;
                var result = inputSystemEventSystem != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, inputSystemEventSystem, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WheelCollider conversion stub. It sits outside UIElements but uses the identical
        /// UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WheelCollider equality, two default operands compared once, then the invoker is
        /// referenced with and without them.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            {
                UnityEngine.Object wheelCollider = default;
                UnityEngine.Object right = default;
                var result = wheelCollider == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, wheelCollider, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WheelCollider inequality. The != line is the only difference from the stub above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            {
                UnityEngine.Object wheelCollider = default;
                UnityEngine.Object right = default;
                var result = wheelCollider != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, wheelCollider, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoClip conversion stub. Its value, false for null, is discarded like every other
        /// result here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoClip equality stub. It resolves to the same base operator as all the other equality
        /// stubs in this class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            {
                UnityEngine.Object videoClip = default;
                UnityEngine.Object right = default;
                var result = videoClip == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, videoClip, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoClip inequality stub, with the invoker closed over Object, Object and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            {
                UnityEngine.Object videoClip = default;
                UnityEngine.Object right = default;
                var result = videoClip != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, videoClip, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoPlayer conversion stub. The single-operand invoker is used, as in each conversion
        /// stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoPlayer equality stub, with null and null compared by UnityEngine.Object's ==.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            {
                UnityEngine.Object videoPlayer = default;
                UnityEngine.Object right = default;
                var result = videoPlayer == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, videoPlayer, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// VideoPlayer inequality stub, with null and null compared by !=, giving false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            {
                UnityEngine.Object videoPlayer = default;
                UnityEngine.Object right = default;
                var result = videoPlayer != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, videoPlayer, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WindZone conversion stub, same pattern. The cast below must stay explicit for the
        /// conversion to be referenced.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WindZone equality stub, with default operands and an unused result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Equality()
        {
            {
                UnityEngine.Object windZone = default;
                UnityEngine.Object right = default;
                var result = windZone == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, windZone, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// WindZone inequality stub. The invoker lines mirror the equality stub exactly.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            {
                UnityEngine.Object windZone = default;
                UnityEngine.Object right = default;
                var result = windZone != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, windZone, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// MaintainZeroLocalZRotation conversion stub. The method name differs, but the body is the
        /// same Object to bool conversion.
        /// </summary>
        [Preserve]
        public static void MaintainZeroLocalZRotation_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// MaintainZeroLocalZRotation equality. The local keeps the type's name in lower camel case
        /// but is declared as UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void MaintainZeroLocalZRotation_op_Equality()
        {
            {
                UnityEngine.Object maintainZeroLocalZRotation = default;
                UnityEngine.Object right = default;
                var result = maintainZeroLocalZRotation == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, maintainZeroLocalZRotation, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// MaintainZeroLocalZRotation inequality. It references the same != operator as every other
        /// inequality stub.
        /// </summary>
        [Preserve]
        public static void MaintainZeroLocalZRotation_op_Inequality()
        {
            {
                UnityEngine.Object maintainZeroLocalZRotation = default;
                UnityEngine.Object right = default;
                var result = maintainZeroLocalZRotation != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, maintainZeroLocalZRotation, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// NewBreakableWall conversion stub, with one null operand and a false result.
        /// </summary>
        [Preserve]
        public static void NewBreakableWall_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// NewBreakableWall equality stub. Two nulls give true.
        /// </summary>
        [Preserve]
        public static void NewBreakableWall_op_Equality()
        {
            {
                UnityEngine.Object newBreakableWall = default;
                UnityEngine.Object right = default;
                var result = newBreakableWall == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, newBreakableWall, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// NewBreakableWall inequality stub. Two nulls give false.
        /// </summary>
        [Preserve]
        public static void NewBreakableWall_op_Inequality()
        {
            {
                UnityEngine.Object newBreakableWall = default;
                UnityEngine.Object right = default;
                var result = newBreakableWall != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, newBreakableWall, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// OffsetFollower conversion stub, following the cast-then-invoker pattern.
        /// </summary>
        [Preserve]
        public static void OffsetFollower_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// OffsetFollower equality stub. The three-argument Invoke passes null and then both
        /// operands.
        /// </summary>
        [Preserve]
        public static void OffsetFollower_op_Equality()
        {
            {
                UnityEngine.Object offsetFollower = default;
                UnityEngine.Object right = default;
                var result = offsetFollower == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, offsetFollower, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// OffsetFollower inequality stub. The one-argument Invoke call closes the block, as
        /// everywhere else.
        /// </summary>
        [Preserve]
        public static void OffsetFollower_op_Inequality()
        {
            {
                UnityEngine.Object offsetFollower = default;
                UnityEngine.Object right = default;
                var result = offsetFollower != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, offsetFollower, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// TempScript conversion stub. Like every stub, it does nothing observable when run apart
        /// from what the invoker's constructor and Invoke do.
        /// </summary>
        [Preserve]
        public static void TempScript_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// TempScript equality stub, two UnityEngine.Object defaults and one == comparison.
        /// </summary>
        [Preserve]
        public static void TempScript_op_Equality()
        {
            {
                UnityEngine.Object tempScript = default;
                UnityEngine.Object right = default;
                var result = tempScript == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, tempScript, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// TempScript inequality stub, with the same shape and type arguments as its equality
        /// partner.
        /// </summary>
        [Preserve]
        public static void TempScript_op_Inequality()
        {
            {
                UnityEngine.Object tempScript = default;
                UnityEngine.Object right = default;
                var result = tempScript != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, tempScript, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ActivateOnStay conversion stub. The exists local is cast to bool, so the implicit
        /// operator is the referenced member.
        /// </summary>
        [Preserve]
        public static void ActivateOnStay_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ActivateOnStay equality stub. The comparison and the invoker both use (Object, Object)
        /// to bool.
        /// </summary>
        [Preserve]
        public static void ActivateOnStay_op_Equality()
        {
            {
                UnityEngine.Object activateOnStay = default;
                UnityEngine.Object right = default;
                var result = activateOnStay == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, activateOnStay, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ActivateOnStay inequality stub, unchanged except for the operator.
        /// </summary>
        [Preserve]
        public static void ActivateOnStay_op_Inequality()
        {
            {
                UnityEngine.Object activateOnStay = default;
                UnityEngine.Object right = default;
                var result = activateOnStay != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, activateOnStay, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// CinemachineMouseOrbit conversion stub. The declared type UnityEngine.Object, not the
        /// name, decides which operator is bound.
        /// </summary>
        [Preserve]
        public static void CinemachineMouseOrbit_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// CinemachineMouseOrbit equality stub, two null operands compared with ==.
        /// </summary>
        [Preserve]
        public static void CinemachineMouseOrbit_op_Equality()
        {
            {
                UnityEngine.Object cinemachineMouseOrbit = default;
                UnityEngine.Object right = default;
                var result = cinemachineMouseOrbit == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, cinemachineMouseOrbit, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// CinemachineMouseOrbit inequality stub, two null operands compared with !=.
        /// </summary>
        [Preserve]
        public static void CinemachineMouseOrbit_op_Inequality()
        {
            {
                UnityEngine.Object cinemachineMouseOrbit = default;
                UnityEngine.Object right = default;
                var result = cinemachineMouseOrbit != right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, cinemachineMouseOrbit, right);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// CameraArea conversion stub, built on the same Object to bool invoker as the other
        /// conversions.
        /// </summary>
        [Preserve]
        public static void CameraArea_op_Implicit()
        {
            {
                UnityEngine.Object exists = default;
                var result = (bool)exists;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, exists);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// CameraArea equality stub, the last in this class. Both operands are null, so the
        /// comparison yields true, and the invoker calls follow as in every equality stub.
        /// </summary>
        [Preserve]
        public static void CameraArea_op_Equality()
        {
            {
                UnityEngine.Object cameraArea = default;
                UnityEngine.Object right = default;
                var result = cameraArea == right;

                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, cameraArea, right);
                invoker.Invoke(null);
            }
        }
    }
}
