#pragma warning disable 414, 219

namespace Unity.VisualScripting.Generated.Aot
{
	using Unity.VisualScripting;
	using System;
	using UnityEngine;
	using UnityEngine.Scripting;
	using Unity.VisualScripting.FullSerializer;

	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// Stub for a two-operand comparison. Every comparison method in this class has the same
		/// four steps: declare two operands, apply the operator, close the invoker type over
		/// (Object, Object, bool), and call both Invoke shapes. A new comparison stub needs all
		/// four steps to reference the same set of members.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
		{
			// The operands are null because only their static types matter here. Declaring them as
			// UnityEngine.Object makes the compiler bind the operator overload defined on
			// UnityEngine.Object, whatever UI type the method name mentions.
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			// Worked value: both operands are null, so Unity's != returns false. The result is
			// stored in o only so that the expression stays in the method body; o is never read.
			var o = u0 != u1;

			// The type arguments mirror the operator's signature: two UnityEngine.Object
			// parameters and a System.Boolean result. This closes the generic type for that
			// signature. The constructor receives null, so the invoker wraps no member.
			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			// This is the call shape that passes a target (null, as the operator is static) plus
			// both typed operands. It references the typed Invoke path for this closed invoker
			// type.
			t.Invoke(null, u0, u1);
			// This is the second call shape, with only the target. It references a separate Invoke
			// path on the same closed type. Removing either call drops that path from what this
			// method keeps referenced.
			t.Invoke(null);
		}

		/// <summary>
		/// Stub for the one-operand pattern, Unity's implicit conversion from UnityEngine.Object to
		/// bool. It has one local instead of two, and the invoker is closed over (Object, bool).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			// The explicit cast is what names Unity's implicit bool operator on
			// UnityEngine.Object. For the null operand here it evaluates to false, the same result
			// Unity gives for a destroyed object.
			var o = (bool)u0;

			// Two type arguments, one parameter and the result, matching the conversion's
			// signature. Writing three here would close a different generic type and leave this
			// one unreferenced.
			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			// The single operand goes after the null target, so the argument count matches the two
			// type arguments of this invoker.
			t.Invoke(null, u0);
			t.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Its body is the same as the inequality one except for the operator, so
		/// both operators stay referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			// Worked value: null == null through UnityEngine.Object's operator yields true. The
			// value is not checked; only the reference to the operator matters.
			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// The MaskableGraphic stubs name the same UnityEngine.Object operators and the same closed
		/// invoker types as the Mask stubs above. Repeating them under another type name adds no
		/// new member but does no harm.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// RawImage group: conversion, equality and inequality in the same order and form as the
		/// groups before it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// RectMask2D group. As in every group, the static operand type is UnityEngine.Object, so
		/// the overloads bound are not any that RectMask2D might declare.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// ScrollRect group. Each group of three methods is self-contained, so a group can be
		/// deleted or copied without touching the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Selectable group. Its methods hold no state, so calling them in any order or more than
		/// once leaves nothing behind.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Slider group. The conversion stub again evaluates (bool)null, which is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Text group: the same three-method layout, with operands typed as UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Toggle group. Like the other comparison stubs, its equality stub gives true for two
		/// nulls and its inequality stub gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// The following groups name the mesh effect types (BaseMeshEffect, Outline, PositionAsUV1,
		/// Shadow). Their stubs follow the same pattern, because operands are still typed as
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Outline group. The invoker types it closes are the same two used throughout this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// Shadow group. Its inequality stub ends the run of UnityEngine.UI names.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// The groups below name UnityEngine.UIElements types, but the bodies are unchanged. The
		/// namespace shows up only in the method name, not in any type the code references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// WorldDocumentRaycaster group. Its conversion stub references the same bool operator as
		/// every other conversion stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_WorldDocumentRaycaster_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_WorldDocumentRaycaster_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_WorldDocumentRaycaster_op_Inequality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			var o = u0 != u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}

		/// <summary>
		/// EventSystem stubs use the same pattern: a null operand, the bool conversion, then both
		/// Invoke shapes on the (Object, bool) invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			UnityEngine.Object u0 = null;

			var o = (bool)u0;

			var t = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);

			t.Invoke(null, u0);
			t.Invoke(null);
		}

		/// <summary>
		/// The last stub in the class: EventSystem equality. It is built like the other equality
		/// stubs, so a null == null comparison evaluates to true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			UnityEngine.Object u0 = null;
			UnityEngine.Object u1 = null;

			// The == here binds to UnityEngine.Object's overload for the same reason as above: the
			// locals are declared as UnityEngine.Object.
			var o = u0 == u1;

			var t = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);

			// Both Invoke shapes are called here too. The class closing brace follows, so this is
			// the last reference this class makes to the (Object, Object, bool) invoker.
			t.Invoke(null, u0, u1);
			t.Invoke(null);
		}
	}
}
