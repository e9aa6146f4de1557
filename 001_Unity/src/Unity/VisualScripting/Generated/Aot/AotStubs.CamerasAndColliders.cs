// This file is auto-generated, do not modify.

namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine;
	using UnityEngine.LowLevel;
	using UnityEngine.Scripting;
	using UnityEngine.EventSystems;
	using Unity.VisualScripting;
	using System;

	public partial class AotStubs
	{
		/// <summary>
		/// Unity's Preserve attribute keeps managed code stripping from removing this method even
		/// if no code calls it. That matters because the body exists only to refer to members that
		/// ahead-of-time compilation must emit. Without the attribute, the linker may drop the
		/// method and those references with it.
		/// </summary>
		[Preserve]
		public static void CameraArea_op_Inequality()
		{
			// Both operands are typed as UnityEngine.Object, not as the type in the method name,
			// so the operator bound below is the one UnityEngine.Object declares.
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			// With both operands null, UnityEngine.Object's overloaded inequality gives false;
			// what counts is that the compiled body refers to the operator.
			bool r0 = (u0 != u1);

			// Closes StaticFunctionInvoker over the same types the operator uses: two
			// UnityEngine.Object inputs and a bool result. Under ahead-of-time compilation such as
			// IL2CPP, a generic type closed over specific arguments gets native code only when
			// compiled code refers to it, and this constructor call is that reference.
			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			// Calls the Invoke form that takes the target and then one argument per operand; the
			// target is null, which fits a static operator with no instance.
			i1.Invoke(null, u0, u1);
			// Also refers to the Invoke form that takes only the target, so both call shapes
			// appear for this closed invoker type.
			i1.Invoke(null);
		}

		/// <summary>
		/// Same pattern for the conversion from UnityEngine.Object to bool: a preserved method
		/// whose body names the conversion and the matching one-input invoker type.
		/// </summary>
		[Preserve]
		public static void CameraManager_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			// The explicit cast binds to the implicit bool conversion that UnityEngine.Object
			// declares; for a null reference it yields false.
			bool r0 = (bool)u0;

			// Closed over one UnityEngine.Object input and a bool result, the shape of the
			// conversion above, not the two-input shape used by the comparison stubs.
			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub: with both operands null, UnityEngine.Object's overloaded equality yields
		/// true; apart from the operator the body matches the inequality stub.
		/// </summary>
		[Preserve]
		public static void CameraManager_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			// Same two-input closed invoker type as in the inequality stubs; each stub names it in
			// its own body.
			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Together with the equality stub above, this covers both comparison operators of
		/// UnityEngine.Object for the CameraManager entry.
		/// </summary>
		[Preserve]
		public static void CameraManager_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraObject starts another group in the same order as CameraManager: bool conversion,
		/// then equality, then inequality.
		/// </summary>
		[Preserve]
		public static void CameraObject_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			// The input is null, so the conversion returns false.
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub; null == null is true under UnityEngine.Object's overload.
		/// </summary>
		[Preserve]
		public static void CameraObject_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub; null != null is false.
		/// </summary>
		[Preserve]
		public static void CameraObject_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// AbstractCameraState repeats the group; only the method name changes, while the operand
		/// types stay UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void AbstractCameraState_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			// The operand passed after the null target matches the single input of the invoker
			// closed just above.
			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for AbstractCameraState, same body as the other equality stubs.
		/// </summary>
		[Preserve]
		public static void AbstractCameraState_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for AbstractCameraState.
		/// </summary>
		[Preserve]
		public static void AbstractCameraState_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraModeFSM group, starting with the bool conversion.
		/// </summary>
		[Preserve]
		public static void CameraModeFSM_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub; both operands null, result true.
		/// </summary>
		[Preserve]
		public static void CameraModeFSM_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub; both operands null, result false.
		/// </summary>
		[Preserve]
		public static void CameraModeFSM_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateAction group, same three stubs in the same order.
		/// </summary>
		[Preserve]
		public static void CameraStateAction_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			// One-input invoker again, closed over UnityEngine.Object and bool.
			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateAction.
		/// </summary>
		[Preserve]
		public static void CameraStateAction_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateAction.
		/// </summary>
		[Preserve]
		public static void CameraStateAction_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateInventory group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void CameraStateInventory_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateInventory.
		/// </summary>
		[Preserve]
		public static void CameraStateInventory_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateInventory.
		/// </summary>
		[Preserve]
		public static void CameraStateInventory_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateMovingObject group; the bodies match the earlier groups line for line.
		/// </summary>
		[Preserve]
		public static void CameraStateMovingObject_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateMovingObject.
		/// </summary>
		[Preserve]
		public static void CameraStateMovingObject_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateMovingObject.
		/// </summary>
		[Preserve]
		public static void CameraStateMovingObject_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateNormal group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void CameraStateNormal_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateNormal.
		/// </summary>
		[Preserve]
		public static void CameraStateNormal_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateNormal.
		/// </summary>
		[Preserve]
		public static void CameraStateNormal_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStatePlacement group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void CameraStatePlacement_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStatePlacement.
		/// </summary>
		[Preserve]
		public static void CameraStatePlacement_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStatePlacement.
		/// </summary>
		[Preserve]
		public static void CameraStatePlacement_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateRotateWithMouse group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void CameraStateRotateWithMouse_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateRotateWithMouse.
		/// </summary>
		[Preserve]
		public static void CameraStateRotateWithMouse_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateRotateWithMouse.
		/// </summary>
		[Preserve]
		public static void CameraStateRotateWithMouse_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CameraStateStartsToMoveObject group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void CameraStateStartsToMoveObject_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CameraStateStartsToMoveObject.
		/// </summary>
		[Preserve]
		public static void CameraStateStartsToMoveObject_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CameraStateStartsToMoveObject.
		/// </summary>
		[Preserve]
		public static void CameraStateStartsToMoveObject_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// CustomCinemachineInputController group; as elsewhere, the operands are typed as
		/// UnityEngine.Object, not as the named type.
		/// </summary>
		[Preserve]
		public static void CustomCinemachineInputController_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for CustomCinemachineInputController.
		/// </summary>
		[Preserve]
		public static void CustomCinemachineInputController_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for CustomCinemachineInputController.
		/// </summary>
		[Preserve]
		public static void CustomCinemachineInputController_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// ChangeControll group, named as it stands, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void ChangeControll_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for ChangeControll.
		/// </summary>
		[Preserve]
		public static void ChangeControll_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for ChangeControll.
		/// </summary>
		[Preserve]
		public static void ChangeControll_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// AutoAimColliderCollector group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void AutoAimColliderCollector_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for AutoAimColliderCollector.
		/// </summary>
		[Preserve]
		public static void AutoAimColliderCollector_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for AutoAimColliderCollector.
		/// </summary>
		[Preserve]
		public static void AutoAimColliderCollector_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// ColliderCollector group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void ColliderCollector_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for ColliderCollector.
		/// </summary>
		[Preserve]
		public static void ColliderCollector_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for ColliderCollector.
		/// </summary>
		[Preserve]
		public static void ColliderCollector_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// PlayerColliderCollector group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void PlayerColliderCollector_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for PlayerColliderCollector.
		/// </summary>
		[Preserve]
		public static void PlayerColliderCollector_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for PlayerColliderCollector.
		/// </summary>
		[Preserve]
		public static void PlayerColliderCollector_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// FeedbackObject group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void FeedbackObject_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for FeedbackObject.
		/// </summary>
		[Preserve]
		public static void FeedbackObject_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for FeedbackObject.
		/// </summary>
		[Preserve]
		public static void FeedbackObject_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// RotatedObjectPooler group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void RotatedObjectPooler_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for RotatedObjectPooler.
		/// </summary>
		[Preserve]
		public static void RotatedObjectPooler_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for RotatedObjectPooler.
		/// </summary>
		[Preserve]
		public static void RotatedObjectPooler_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// PositionObject group, starting with the conversion stub.
		/// </summary>
		[Preserve]
		public static void PositionObject_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			i1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for PositionObject.
		/// </summary>
		[Preserve]
		public static void PositionObject_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 == u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for PositionObject.
		/// </summary>
		[Preserve]
		public static void PositionObject_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;
			bool r0 = (u0 != u1);

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0, u1);
			i1.Invoke(null);
		}

		/// <summary>
		/// ResourceHandler has only the bool conversion stub here, unlike the three-stub groups
		/// above.
		/// </summary>
		[Preserve]
		public static void ResourceHandler_op_Implicit()
		{
			UnityEngine.Object u0 = null;
			// As in the other conversion stubs, the null input makes the cast return false.
			bool r0 = (bool)u0;

			var i1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

			i1.Invoke(null, u0);
			// The target-only Invoke form closes this stub, as it does in each method of the
			// class.
			i1.Invoke(null);
		}
	}
}
