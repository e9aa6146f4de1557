/*
 * Keeps the UnityEngine.Object truth-test, equality and inequality operators referenced, once for
 * each Input System and TextMeshPro type named in a method, together with the
 * StaticFunctionInvoker closed generic types that wrap them. Unity's PreserveAttribute marks the
 * partial class and every method, so managed code stripping keeps them. Each method repeats one
 * pattern: it declares null UnityEngine.Object operands, builds an invoker whose type arguments
 * mirror the operator's signature, calls both Invoke overloads, then evaluates the operator
 * itself. The methods share no state and need no call order, since each touches only its own
 * locals.
 */
using System;
using UnityEngine.InputSystem.OnScreen;
using Unity.VisualScripting;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem.EnhancedTouch;
using UnityEngine.InputSystem.UI;
using UnityEngine.Assertions;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot 
{
	[UnityEngine.Scripting.PreserveAttribute]
	public partial class AotStubs
	{
		/// <summary>
		/// Only the inequality operator appears for MultiplayerEventSystem. Because both operands
		/// are declared as UnityEngine.Object, the != bound here is UnityEngine.Object's own,
		/// whatever type the method name carries.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Inequality()
		{
			// Both operands start as null, so evaluating the operator below needs no live engine
			// object.
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// The three type arguments mirror the operator's signature: two UnityEngine.Object
			// operands and a bool result. The constructor receives null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passes null first, then the operands in the operator's parameter order, so the
			// two-operand Invoke overload is referenced for this closed type.
			StaticFunctionInvoker4.Invoke(null, a , b);
			// Calling the overload that takes only the leading argument means both Invoke entry
			// points of this closed generic type appear in the method body.
			StaticFunctionInvoker4.Invoke(null);
			// Evaluates the operator directly, so the operator method is referenced alongside its
			// invoker wrapper. With a and b both null, UnityEngine.Object's != treats them as the
			// same missing object and yields false.
			bool unityInputSystemUiMultiplayerEventSystemOpInequalityResult8 = a != b;
		}
		/// <summary>
		/// From here on, each type gets up to three stubs in the same order: the implicit bool
		/// conversion, then ==, then !=.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Implicit()
		{
			UnityEngine.Object a = null;
			// One operand plus a bool result gives the two-argument invoker. Every op_Implicit
			// stub in this class uses this same closed type.
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// The cast goes through UnityEngine.Object's implicit bool conversion, not a plain
			// null check. For a null a it evaluates to false, the same answer a destroyed object
			// gives.
			bool unityInputSystemUiTrackeddeviceraycasterOpImplicitResult9 = (bool)a;
		}
		/// <summary>
		/// The equality stub differs from the inequality one only in the operator it evaluates; the
		/// invoker type and both Invoke calls are identical.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// Uses UnityEngine.Object's overloaded ==, not System.Object reference comparison.
			// With both operands null it yields true.
			bool unityInputSystemUiTrackeddeviceraycasterOpEqualityResult10 = a == b;
		}
		/// <summary>
		/// The inequality stub for TrackedDeviceRaycaster mirrors the MultiplayerEventSystem one
		/// above.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// Null against null gives false here, the negation of the equality result just above.
			bool unityInputSystemUiTrackeddeviceraycasterOpInequalityResult11 = a != b;
		}
		/// <summary>
		/// VirtualMouseInput starts its set with the truth-test stub. The method is static, takes
		/// no parameters and returns nothing, so it can run without any scene object.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Implicit()
		{
			UnityEngine.Object a = null;
			// The invoker is created with new before either Invoke call, so neither call runs on a
			// null invoker reference.
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// A null operand makes this conversion false, so a truth test on a missing
			// VirtualMouseInput reads as absent.
			bool unityInputSystemUiVirtualmouseinputOpImplicitResult12 = (bool)a;
		}
		/// <summary>
		/// The equality stub for VirtualMouseInput.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// Same closed type as every other equality stub, because the operand type is
			// UnityEngine.Object in each of them.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// Two null operands compare equal: the result is true.
			bool unityInputSystemUiVirtualmouseinputOpEqualityResult13 = a == b;
		}
		/// <summary>
		/// The inequality stub for VirtualMouseInput.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// The result is false for two nulls, the opposite of the equality stub.
			bool unityInputSystemUiVirtualmouseinputOpInequalityResult14 = a != b;
		}
		/// <summary>
		/// OnScreenButton's truth-test stub begins the OnScreen group: button, control, then stick.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			// This overload receives only the leading null, with no operand.
			StaticFunctionInvoker2.Invoke(null);
			// Null converts to false through UnityEngine.Object's operator.
			bool unityInputSystemOnscreenOnscreenbuttonOpImplicitResult15 = (bool)a;
		}
		/// <summary>
		/// The equality stub for OnScreenButton.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool unityInputSystemOnscreenOnscreenbuttonOpEqualityResult16 = a == b;
		}
		/// <summary>
		/// The inequality stub for OnScreenButton.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool unityInputSystemOnscreenOnscreenbuttonOpInequalityResult17 = a != b;
		}
		/// <summary>
		/// OnScreenControl's three stubs follow the same order and shape as OnScreenButton's.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for a null operand.
			bool unityInputSystemOnscreenOnscreencontrolOpImplicitResult18 = (bool)a;
		}
		/// <summary>
		/// Equality for OnScreenControl. The only type named in the body is UnityEngine.Object, so
		/// these lines would compile even without the OnScreen using directive.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true when both are null.
			bool unityInputSystemOnscreenOnscreencontrolOpEqualityResult19 = a == b;
		}
		/// <summary>
		/// Inequality for OnScreenControl.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false when both are null.
			bool unityInputSystemOnscreenOnscreencontrolOpInequalityResult20 = a != b;
		}
		/// <summary>
		/// OnScreenStick's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool unityInputSystemOnscreenOnscreenstickOpImplicitResult21 = (bool)a;
		}
		/// <summary>
		/// Equality for OnScreenStick.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for null and null.
			bool unityInputSystemOnscreenOnscreenstickOpEqualityResult22 = a == b;
		}
		/// <summary>
		/// Inequality for OnScreenStick.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for null and null.
			bool unityInputSystemOnscreenOnscreenstickOpInequalityResult23 = a != b;
		}
		/// <summary>
		/// TouchSimulation, from the EnhancedTouch namespace, gets the same three-stub set.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// Converting a null reference through UnityEngine.Object's operator gives false.
			bool unityInputSystemEnhancedtouchTouchsimulationOpImplicitResult24 = (bool)a;
		}
		/// <summary>
		/// Equality for TouchSimulation.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// Evaluates to true here because both operands are null.
			bool unityInputSystemEnhancedtouchTouchsimulationOpEqualityResult25 = a == b;
		}
		/// <summary>
		/// Inequality for TouchSimulation, the last Input System type before the TextMeshPro stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// Evaluates to false for two nulls.
			bool unityInputSystemEnhancedtouchTouchsimulationOpInequalityResult26 = a != b;
		}
		/// <summary>
		/// The TextMeshPro stubs begin with TextContainer and follow the same implicit, equality,
		/// inequality order.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextContainer_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for a null a.
			bool tmproTextcontainerOpImplicitResult27 = (bool)a;
		}
		/// <summary>
		/// Equality for TextContainer.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextContainer_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTextcontainerOpEqualityResult28 = a == b;
		}
		/// <summary>
		/// Inequality for TextContainer.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextContainer_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTextcontainerOpInequalityResult29 = a != b;
		}
		/// <summary>
		/// TextMeshPro's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshPro_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTextmeshproOpImplicitResult30 = (bool)a;
		}
		/// <summary>
		/// Equality for TextMeshPro.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshPro_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true: both null.
			bool tmproTextmeshproOpEqualityResult31 = a == b;
		}
		/// <summary>
		/// Inequality for TextMeshPro.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshPro_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false: both null.
			bool tmproTextmeshproOpInequalityResult32 = a != b;
		}
		/// <summary>
		/// TextMeshProUGUI's truth-test stub. Its result local has the same stem as the TextMeshPro
		/// one above but a different numeric suffix, so the two names stay distinct.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshProUGUI_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTextmeshproOpImplicitResult33 = (bool)a;
		}
		/// <summary>
		/// Equality for TextMeshProUGUI.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshProUGUI_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTextmeshproOpEqualityResult34 = a == b;
		}
		/// <summary>
		/// Inequality for TextMeshProUGUI.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TextMeshProUGUI_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTextmeshproOpInequalityResult35 = a != b;
		}
		/// <summary>
		/// TMP_Asset's truth-test stub starts the run of TMP_-prefixed types, which go
		/// alphabetically up to TMP_Settings.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Asset_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpAssetOpImplicitResult36 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_Asset.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Asset_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTmpAssetOpEqualityResult37 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_Asset.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Asset_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTmpAssetOpInequalityResult38 = a != b;
		}
		/// <summary>
		/// TMP_ColorGradient's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ColorGradient_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpColorgradientOpImplicitResult39 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_ColorGradient.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ColorGradient_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true when both are null.
			bool tmproTmpColorgradientOpEqualityResult40 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_ColorGradient.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ColorGradient_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false when both are null.
			bool tmproTmpColorgradientOpInequalityResult41 = a != b;
		}
		/// <summary>
		/// TMP_Dropdown's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Dropdown_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpDropdownOpImplicitResult42 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_Dropdown.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Dropdown_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTmpDropdownOpEqualityResult43 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_Dropdown.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Dropdown_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTmpDropdownOpInequalityResult44 = a != b;
		}
		/// <summary>
		/// TMP_FontAsset's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_FontAsset_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpFontassetOpImplicitResult45 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_FontAsset.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_FontAsset_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for null and null.
			bool tmproTmpFontassetOpEqualityResult46 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_FontAsset.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_FontAsset_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for null and null.
			bool tmproTmpFontassetOpInequalityResult47 = a != b;
		}
		/// <summary>
		/// TMP_InputField's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputField_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpInputfieldOpImplicitResult48 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_InputField.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputField_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true: both null.
			bool tmproTmpInputfieldOpEqualityResult49 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_InputField.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputField_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false: both null.
			bool tmproTmpInputfieldOpInequalityResult50 = a != b;
		}
		/// <summary>
		/// TMP_InputValidator's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputValidator_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpInputvalidatorOpImplicitResult51 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_InputValidator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputValidator_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTmpInputvalidatorOpEqualityResult52 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_InputValidator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_InputValidator_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTmpInputvalidatorOpInequalityResult53 = a != b;
		}
		/// <summary>
		/// TMP_PackageResourceImporterWindow's truth-test stub, the same shape as the rest.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpPackageresourceimporterwindowOpImplicitResult54 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_PackageResourceImporterWindow.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true when both are null.
			bool tmproTmpPackageresourceimporterwindowOpEqualityResult55 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_PackageResourceImporterWindow.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false when both are null.
			bool tmproTmpPackageresourceimporterwindowOpInequalityResult56 = a != b;
		}
		/// <summary>
		/// TMP_ScrollbarEventHandler's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpScrollbareventhandlerOpImplicitResult57 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_ScrollbarEventHandler.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTmpScrollbareventhandlerOpEqualityResult58 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_ScrollbarEventHandler.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for two nulls.
			bool tmproTmpScrollbareventhandlerOpInequalityResult59 = a != b;
		}
		/// <summary>
		/// TMP_SelectionCaret's truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_SelectionCaret_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpSelectioncaretOpImplicitResult60 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_SelectionCaret.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_SelectionCaret_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for null and null.
			bool tmproTmpSelectioncaretOpEqualityResult61 = a == b;
		}
		/// <summary>
		/// Inequality for TMP_SelectionCaret.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_SelectionCaret_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker4.Invoke(null, a , b);
			StaticFunctionInvoker4.Invoke(null);
			// false for null and null.
			bool tmproTmpSelectioncaretOpInequalityResult62 = a != b;
		}
		/// <summary>
		/// TMP_Settings has a truth-test stub and an equality stub here, and no inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Settings_op_Implicit()
		{
			UnityEngine.Object a = null;
			StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			StaticFunctionInvoker2.Invoke(null, a);
			StaticFunctionInvoker2.Invoke(null);
			// false for null.
			bool tmproTmpSettingsOpImplicitResult63 = (bool)a;
		}
		/// <summary>
		/// Equality for TMP_Settings is the class's last stub. It references the same closed
		/// invoker type and operator as every equality stub before it.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TMPro_TMP_Settings_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			StaticFunctionInvoker3.Invoke(null, a , b);
			StaticFunctionInvoker3.Invoke(null);
			// true for two nulls.
			bool tmproTmpSettingsOpEqualityResult64 = a == b;
		}
	}
}
