/*
 * Keeps UnityEngine.Object's ==, != and bool-conversion operators in compiled code, together with
 * the StaticFunctionInvoker instantiations that have matching parameter and return types, so that
 * ahead-of-time builds retain them. Every method in AotStubs follows one of three shapes: a
 * one-operand conversion to bool, or a two-operand == or != comparison. Each method declares null
 * locals, applies the operator directly, then builds a StaticFunctionInvoker with matching type
 * arguments and calls Invoke twice, once with typed operands and once with only the target. The
 * methods share no state and can be called in any order. The type named in each method's name
 * never appears in its body, which uses UnityEngine.Object alone.
 */
namespace Unity.VisualScripting.Generated.Aot {
	using System;
	using UnityEngine;
	using UnityEngine.Scripting;

	public partial class AotStubs {
		/// <summary>
		/// Preserve from UnityEngine.Scripting makes Unity's managed code stripping keep the method
		/// even when nothing calls it. Without the attribute, the stub and every operator and
		/// generic type it references could be stripped from the build.
		/// </summary>
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenCanvasGroupClip_op_Inequality() {
			// default of a reference type is null, so both operands are null. The body depends on
			// the static types of the operands, not on their values.
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// UnityEngine.Object overloads !=, so this binds to Unity's operator and not to plain
			// reference comparison. With two nulls it yields false.
			bool o = first != second;
			// The type arguments list the two parameter types followed by the return type. This
			// matches the operator's shape, (Object, Object) to bool.
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// A null target fits a static operator, which has no instance; the two operands follow
			// as typed arguments.
			so.Invoke(null, first, second);
			// This call passes only the target, so the invoker's overload without operand
			// arguments is also referenced for this type combination.
			so.Invoke(null);
		}
		/// <summary>
		/// op_Implicit stubs take the second shape: one operand and an invoker with two type
		/// arguments.
		/// </summary>
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenCanvasGroupTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// Unity's bool conversion returns false for null or destroyed objects. Here first is
			// null, so o becomes false.
			bool o = (bool)first;
			// Only one parameter type comes before the return type, because the conversion takes a
			// single operand.
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			// As in the comparison stubs, the second Invoke call passes the target alone.
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenCanvasGroupTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// Unity's == treats a destroyed object as equal to null, unlike plain reference
			// equality. Here null == null gives true.
			bool o = first == second;
			// Equality and inequality stubs build the identical StaticFunctionInvoker<Object,
			// Object, bool> type, because both operators share one signature. Only the operator
			// line tells the two kinds apart.
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenCanvasGroupTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// Writing bool o = first without the cast would bind to the same implicit operator.
			// The cast just makes the conversion visible in the stub.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// Unity's != is the negation of its ==, so for any pair of operands exactly one of the
			// two comparison stubs would yield true. For these two nulls, != gives false.
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenGraphicTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// The operand is typed as UnityEngine.Object and not as a derived component type, so
			// overload resolution picks the conversion declared on UnityEngine.Object.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// Two distinct live objects compare unequal under Unity's == even when their contents
			// match. Equality here is about object identity and liveness, not about field values.
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenImageTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// Both operands are statically UnityEngine.Object, so the call binds to Unity's
			// overloaded != and never to the != that compares plain object references.
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenOutlineTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// A null operand converts to false. A live object would convert to true, and one
			// removed with Object.Destroy converts to false even though the C# reference is still
			// non-null.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// The stub only ever compares null with null, so it shows nothing about how live
			// objects compare. Its effect on a build comes from the operator and the generic type
			// it names.
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenRectTransformTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// The invoker is a local that is dropped at return. No invoker instance outlives a
			// stub call, and the stubs hold no cached state.
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenShadowTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// o gets false here and is never read again. The local gives the conversion's result a
			// destination, because a bare cast is not a valid C# expression statement.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// A comparison result likewise needs a destination, since first == second on its own
			// is not a valid statement.
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenSliderTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			// Many stubs repeat this instantiation. The runtime shares one closed generic type for
			// identical type arguments, so each repetition refers to the same type.
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextTrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextTrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextTrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUIClip_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// TextMeshProUGUI stubs use the same UnityEngine.Object operand as the UI stubs above.
			// No TextMeshPro type is referenced in the body.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUIClip_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUIClip_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		/// <summary>
		/// The stubs are parameterless static methods, so their names alone tell them apart. Two
		/// stubs with the same name in AotStubs would not compile.
		/// </summary>
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUITrack_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUITrack_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnnulusGames_TweenPlayables_TweenTextMeshProUGUITrack_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		/// <summary>
		/// AnimationFramerateLimiter stubs lack the AnnulusGames_TweenPlayables prefix, but their
		/// bodies match the other conversion and comparison stubs line for line.
		/// </summary>
		[Preserve]
		public static void AnimationFramerateLimiter_op_Implicit() {
			UnityEngine.Object first = default(UnityEngine.Object);
			// As in every conversion stub, the null operand makes o false.
			bool o = (bool)first;
			var so = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			so.Invoke(null, first);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnimationFramerateLimiter_op_Equality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// The equality stub for this name references the same operator and invoker type as
			// every other == stub in the class.
			bool o = first == second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			so.Invoke(null);
		}
		[Preserve]
		public static void AnimationFramerateLimiter_op_Inequality() {
			UnityEngine.Object first = default(UnityEngine.Object);
			UnityEngine.Object second = default(UnityEngine.Object);
			// The != result here is false, the opposite of the true result of the == stub just
			// above for the same null operands.
			bool o = first != second;
			var so = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			so.Invoke(null, first, second);
			// The stubs return nothing and touch no field, so a call affects only its own locals,
			// apart from whatever the two Invoke calls do.
			so.Invoke(null);
		}
	}
}
