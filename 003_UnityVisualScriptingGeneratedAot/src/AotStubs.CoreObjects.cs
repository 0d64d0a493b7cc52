/*
 * Each preserved static method below names one operator or implicit conversion of a Unity engine
 * type and applies it once to default or null operands. It then builds a StaticFunctionInvoker
 * closed over that operator's parameter and return types, and calls Invoke twice: first with the
 * operands, then with no operands. Every result is discarded, so the methods matter for the code
 * they reference rather than for anything they return. The Preserve attribute keeps Unity's
 * managed code stripping from removing these methods, and with them the operator calls and the
 * closed generic invoker types they mention, which an ahead-of-time build needs concrete code for.
 * The methods share no state and none calls another, so they can run in any order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Negating default(Vector4) flips the sign of each zero component, giving (-0, -0, -0,
		/// -0), which still equals Vector4.zero under float comparison; only the reference to the
		/// unary operator matters here, not the value.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Vector4_op_UnaryNegation()
		{
			Vector4 vector = default(Vector4);
			_ = -vector;
			// The invoker's type arguments mirror the operator signature, with operand types first
			// and the return type last, so StaticFunctionInvoker<Vector4, Vector4> matches Vector4
			// operator -(Vector4); changing either side breaks that match with the operator this
			// stub references.
			StaticFunctionInvoker<Vector4, Vector4> invoker = new StaticFunctionInvoker<Vector4, Vector4>(null);
			// Both Invoke call shapes, with the operands and with only the leading null, are
			// referenced for this closed invoker type, and the same pair of calls ends every stub
			// below.
			invoker.Invoke(null, vector);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Vector4 * float scales each component, so (1, 2, 3, 4) * 2f gives (2, 4, 6, 8); the
		/// invoker's order Vector4, float, Vector4 follows this overload's operand order.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Vector4_op_Multiply()
		{
			Vector4 vector = default(Vector4);
			float scalar = 0f;
			_ = vector * scalar;
			StaticFunctionInvoker<Vector4, float, Vector4> invoker = new StaticFunctionInvoker<Vector4, float, Vector4>(null);
			invoker.Invoke(null, vector, scalar);
			invoker.Invoke(null);
		}

		/// <summary>
		/// float * Vector4 is a separate overload from Vector4 * float, which is why it has its own
		/// suffixed stub; its invoker lists float before Vector4 to match, and 2f * (1, 2, 3, 4)
		/// likewise gives (2, 4, 6, 8).
		/// </summary>
		[Preserve]
		public static void UnityEngine_Vector4_op_Multiply_0()
		{
			float scalar = 0f;
			Vector4 vector = default(Vector4);
			_ = scalar * vector;
			StaticFunctionInvoker<float, Vector4, Vector4> invoker = new StaticFunctionInvoker<float, Vector4, Vector4>(null);
			invoker.Invoke(null, scalar, vector);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Division()
		{
			Vector4 vector = default(Vector4);
			float scalar = 0f;
			// Dividing by the 0f scalar raises no exception because float division follows IEEE
			// rules: each 0/0 component of the default vector becomes NaN, while (1, 2, 3, 4) / 0f
			// would give positive infinity in every component.
			_ = vector / scalar;
			StaticFunctionInvoker<Vector4, float, Vector4> invoker = new StaticFunctionInvoker<Vector4, float, Vector4>(null);
			invoker.Invoke(null, vector, scalar);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Equality()
		{
			Vector4 left = default(Vector4);
			Vector4 right = default(Vector4);
			// Unity's Vector4 equality is approximate rather than exact, so two default vectors
			// compare equal, and so do vectors that differ only by tiny rounding; the bool return
			// type closes the invoker.
			_ = left == right;
			StaticFunctionInvoker<Vector4, Vector4, bool> invoker = new StaticFunctionInvoker<Vector4, Vector4, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Inequality()
		{
			Vector4 left = default(Vector4);
			Vector4 right = default(Vector4);
			// Inequality is the negation of that approximate equality, so the two default operands
			// give false.
			_ = left != right;
			StaticFunctionInvoker<Vector4, Vector4, bool> invoker = new StaticFunctionInvoker<Vector4, Vector4, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Implicit()
		{
			Vector3 source = default(Vector3);
			// Widening a Vector3 to Vector4 copies x, y and z and sets w to 0, so (1, 2, 3)
			// becomes (1, 2, 3, 0).
			Vector4 converted = source;
			StaticFunctionInvoker<Vector3, Vector4> invoker = new StaticFunctionInvoker<Vector3, Vector4>(null);
			invoker.Invoke(null, source);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Implicit_0()
		{
			Vector4 source = default(Vector4);
			// The reverse conversion drops w, so (1, 2, 3, 4) becomes (1, 2, 3); it is implicit
			// even though data is lost.
			Vector3 converted = source;
			StaticFunctionInvoker<Vector4, Vector3> invoker = new StaticFunctionInvoker<Vector4, Vector3>(null);
			invoker.Invoke(null, source);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Vector4_op_Implicit_1()
		{
			Vector2 source = default(Vector2);
			// From a Vector2 both z and w are set to 0, so (5, 6) becomes (5, 6, 0, 0); the three
			// conversions differ only in types, hence the numbered suffixes.
			Vector4 converted = source;
			StaticFunctionInvoker<Vector2, Vector4> invoker = new StaticFunctionInvoker<Vector2, Vector4>(null);
			invoker.Invoke(null, source);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Behaviour_op_Implicit()
		{
			// The target is typed as UnityEngine.Object, not Behaviour, because the bool
			// conversion is declared on Object and inherited; the invoker is therefore
			// StaticFunctionInvoker<Object, bool>, the same closed type as in every other
			// _op_Implicit stub here except the Vector4 and LayerMask ones.
			Object target = null;
			// Converting a null Object to bool yields false, and the same conversion also yields
			// false for an object Unity has destroyed while a C# reference to it is still held.
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Behaviour_op_Equality()
		{
			Object left = null;
			Object right = null;
			// This comparison goes through Unity's overloaded Object operator, which treats a
			// destroyed object as equal to null; the two nulls here compare equal.
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Behaviour_op_Inequality()
		{
			Object left = null;
			Object right = null;
			// Inequality returns the opposite of that lifetime-aware equality, so the two nulls
			// give false.
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same body as the Behaviour stubs: the Object-typed operand means this references the
		/// identical operator and the identical invoker instantiation.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Component_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Component_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Component_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A GameObject reference reaches bool through this same Object operator, so a test on it
		/// is false both for null and for a destroyed GameObject.
		/// </summary>
		[Preserve]
		public static void UnityEngine_GameObject_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_GameObject_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_GameObject_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Reading a LayerMask as int yields its bitmask, where bit n set means layer n is
		/// included; a mask holding layers 0 and 3 gives 1 + 8 = 9, and the default mask gives 0.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LayerMask_op_Implicit()
		{
			LayerMask mask = default(LayerMask);
			int value = mask;
			StaticFunctionInvoker<LayerMask, int> invoker = new StaticFunctionInvoker<LayerMask, int>(null);
			invoker.Invoke(null, mask);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_LayerMask_op_Implicit_0()
		{
			// The reverse conversion stores the int as the mask bits unchanged, so 9 becomes a
			// mask of layers 0 and 3, and -1 sets all 32 bits; no range check applies.
			int value = 0;
			LayerMask mask = value;
			StaticFunctionInvoker<int, LayerMask> invoker = new StaticFunctionInvoker<int, LayerMask>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MonoBehaviour stubs repeat the Object-typed conversion and comparisons, so no
		/// MonoBehaviour instance is ever needed to run them.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MonoBehaviour_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_MonoBehaviour_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_MonoBehaviour_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The type in the method name changes here while the code stays identical, because the
		/// operand is still a plain Object reference.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ScriptableObject_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ScriptableObject_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ScriptableObject_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TextAsset follows the same three-stub pattern of conversion, equality and inequality on
		/// null Object operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_TextAsset_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_TextAsset_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_TextAsset_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Object is the type that declares the conversion and comparison operators that all the
		/// Object-typed stubs in this class reference.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Object_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Object_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Object_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ComputeShader stubs again close StaticFunctionInvoker over Object and bool, not over
		/// ComputeShader.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ComputeShader_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ComputeShader_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ComputeShader_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ShaderVariantCollection uses the same null-operand shape, so its conversion yields false
		/// like every Object-typed stub above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ShaderVariantCollection_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ShaderVariantCollection_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ShaderVariantCollection_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RectTransform derives from Transform, which derives from Component, and both reach these
		/// operators through Object as well.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RectTransform_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_RectTransform_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_RectTransform_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Transform_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Transform_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Transform_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Scene is a struct, so operands start as default(Scene) rather than null, and the invoker
		/// is closed over Scene instead of Object; two default scenes compare equal even though
		/// neither is a loaded scene.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SceneManagement_Scene_op_Equality()
		{
			Scene left = default(Scene);
			Scene right = default(Scene);
			_ = left == right;
			StaticFunctionInvoker<Scene, Scene, bool> invoker = new StaticFunctionInvoker<Scene, Scene, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SceneManagement_Scene_op_Inequality()
		{
			Scene left = default(Scene);
			Scene right = default(Scene);
			// Scene inequality is the negation of that equality, so the two default operands give
			// false.
			_ = left != right;
			StaticFunctionInvoker<Scene, Scene, bool> invoker = new StaticFunctionInvoker<Scene, Scene, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Operands are again null Object references, so this stub needs no PlayerConnection
		/// instance to exist.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PlayableAsset reuses the Object-typed conversion; only the namespace-qualified method
		/// name differs from the stubs above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Playables_PlayableAsset_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Playables_PlayableAsset_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Playables_PlayableAsset_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SortingGroup stubs follow the same conversion, equality and inequality pattern over null
		/// Object operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Equality()
		{
			Object left = null;
			Object right = null;
			_ = left == right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Inequality()
		{
			Object left = null;
			Object right = null;
			_ = left != right;
			StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The GraphicsSettings conversion on a null operand yields false, exactly as for every
		/// other Object-typed stub in this class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_GraphicsSettings_op_Implicit()
		{
			Object target = null;
			bool exists = target;
			StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, target);
			invoker.Invoke(null);
		}
	}
}
