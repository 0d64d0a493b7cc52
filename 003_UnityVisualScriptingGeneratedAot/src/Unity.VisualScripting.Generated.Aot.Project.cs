/*
 * Each method names one Unity operator or conversion by its exact parameter and return types, and
 * does so in two ways. It applies the operator directly to default values, then builds a
 * StaticFunctionInvoker closed over the same types and calls it. Nothing reads the results. What
 * matters is the code each method references, which puts both the operator bodies and the generic
 * invoker instantiations into the build. The methods share no state and need no particular call
 * order.
 */
namespace Unity.VisualScripting.Generated.Aot
{

#pragma warning disable 11001
#pragma warning disable 219

	using System;
	using Unity.VisualScripting;
	using UnityEngine;

	public partial class AotStubs
	{
		/// <summary>
		/// This covers equality for RenderTexture, but the operands are typed UnityEngine.Object,
		/// so the == that binds is the one UnityEngine.Object declares. The Preserve attribute
		/// stops Unity's managed code stripping from removing the method, even though nothing in
		/// this class calls it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_RenderTexture_op_Equality()
		{
			// Both operands are null references. Unity's Object equality treats two nulls as
			// equal, so if this ran, result would be true.
			UnityEngine.Object leftOperand = default;
			UnityEngine.Object rightOperand = default;

			// The type arguments are the two parameter types followed by the return type, in the
			// operator's own order. The constructor argument is passed as default, and the
			// instance is used only for the two calls below.
			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			// This uses the operator directly, apart from the invoker, so compiled code references
			// the operator method itself. The result is never read, which is why warning 219
			// (variable assigned but never used) is disabled above.
			var result = leftOperand == rightOperand;
			// This calls the overload that takes a target followed by the typed operands. The
			// target is default because a static operator has no instance.
			staticInvoker.Invoke(default, leftOperand, rightOperand);
			// This calls the overload that takes only the target. As a result, this invoker
			// instantiation reaches both its typed-operand path and its shorter path.
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This has the same shape as the method above, with != in place of ==. For two null Object
		/// operands, Unity's operator yields false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_RenderTexture_op_Inequality()
		{
			UnityEngine.Object leftOperand = default;
			UnityEngine.Object rightOperand = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			var result = leftOperand != rightOperand;
			staticInvoker.Invoke(default, leftOperand, rightOperand);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers the bool conversion for CustomRenderTexture, again through a
		/// UnityEngine.Object operand. The invoker has one parameter type ahead of the bool return
		/// type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Implicit()
		{
			UnityEngine.Object exists = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);

			// The explicit cast binds to Object's conversion to bool. For the null default here,
			// Unity's conversion yields false.
			var result = (System.Boolean)exists;
			staticInvoker.Invoke(default, exists);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers equality through UnityEngine.Object operands, with the same pattern as the
		/// RenderTexture pair above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Equality()
		{
			UnityEngine.Object leftOperand = default;
			UnityEngine.Object rightOperand = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			var result = leftOperand == rightOperand;
			staticInvoker.Invoke(default, leftOperand, rightOperand);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers inequality through UnityEngine.Object operands. It mirrors the method above
		/// and shares its invoker type arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Inequality()
		{
			UnityEngine.Object leftOperand = default;
			UnityEngine.Object rightOperand = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			var result = leftOperand != rightOperand;
			staticInvoker.Invoke(default, leftOperand, rightOperand);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This uses the same bool-conversion pattern on a UnityEngine.Object operand, with the
		/// parameter named x.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_VulkanDeviceFilterLists_op_Implicit()
		{
			UnityEngine.Object x = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);

			var result = (System.Boolean)x;
			staticInvoker.Invoke(default, x);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers equality on UnityEngine.Object operands named lhs and rhs. The invoker
		/// instantiation is the same closed type used by the equality methods above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_VulkanDeviceFilterLists_op_Equality()
		{
			UnityEngine.Object lhs = default;
			UnityEngine.Object rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers inequality on UnityEngine.Object operands, paired with the equality method
		/// above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_VulkanDeviceFilterLists_op_Inequality()
		{
			UnityEngine.Object lhs = default;
			UnityEngine.Object rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Color addition works component by component over r, g, b and a. With the all-zero
		/// defaults, the sum is (0, 0, 0, 0).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Addition()
		{
			UnityEngine.Color a = default;
			UnityEngine.Color b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(default);

			var result = a + b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Color subtraction is also component-wise. For example, (1, 0.5, 0, 1) - (0.5, 0.5, 0, 0)
		/// gives (0.5, 0, 0, 1).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Subtraction()
		{
			UnityEngine.Color a = default;
			UnityEngine.Color b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(default);

			var result = a - b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Color times Color multiplies component-wise. For example, (0.5, 1, 0, 1) * (0.5, 0.5, 1,
		/// 1) gives (0.25, 0.5, 0, 1).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Multiply()
		{
			UnityEngine.Color a = default;
			UnityEngine.Color b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(default);

			var result = a * b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This pairs a Color with a Vector4 operand. Because the invoker's second type argument is
		/// Vector4, this instantiation is distinct from the Color-by-Color one.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Multiply_0()
		{
			UnityEngine.Color a = default;
			UnityEngine.Vector4 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Vector4, UnityEngine.Color>(default);

			var result = a * b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This scales a Color by a float on the right. The other operand order gets its own method
		/// below because the invoker's type arguments change order with it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Multiply_1()
		{
			UnityEngine.Color a = default;
			System.Single b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, System.Single, UnityEngine.Color>(default);

			var result = a * b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// The float comes first here, so the invoker's type arguments are (Single, Color, Color),
		/// not the reverse.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Multiply_2()
		{
			System.Single a = default;
			UnityEngine.Color b = default;

			var staticInvoker = new StaticFunctionInvoker<System.Single, UnityEngine.Color, UnityEngine.Color>(default);

			var result = a * b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This divides a Color by a float. With the default divisor of zero, float division gives
		/// NaN for each 0/0 component rather than throwing an exception.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Division()
		{
			UnityEngine.Color a = default;
			System.Single b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, System.Single, UnityEngine.Color>(default);

			var result = a / b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Color equality, with lhs and rhs both at the all-zero default.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Equality()
		{
			UnityEngine.Color lhs = default;
			UnityEngine.Color rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Color inequality and is the counterpart of the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Inequality()
		{
			UnityEngine.Color lhs = default;
			UnityEngine.Color rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This converts Color to Vector4, mapping r, g, b, a onto x, y, z, w. It is written as a
		/// cast, which C# also binds to an implicit conversion.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Implicit()
		{
			UnityEngine.Color c = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Vector4>(default);

			var result = (UnityEngine.Vector4)c;
			staticInvoker.Invoke(default, c);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This converts Vector4 back to Color, so the invoker's type arguments are reversed
		/// relative to the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Color_op_Implicit_0()
		{
			UnityEngine.Vector4 v = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Color>(default);

			var result = (UnityEngine.Color)v;
			staticInvoker.Invoke(default, v);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This is the matrix product. A default Matrix4x4 is all zeros, not the identity, so this
		/// product is the zero matrix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Matrix4x4_op_Multiply()
		{
			UnityEngine.Matrix4x4 lhs = default;
			UnityEngine.Matrix4x4 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Matrix4x4, UnityEngine.Matrix4x4, UnityEngine.Matrix4x4>(default);

			var result = lhs * rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This multiplies a matrix by a Vector4, with the vector as the right operand. The
		/// invoker's type arguments follow that order, matrix then vector then vector result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Matrix4x4_op_Multiply_0()
		{
			UnityEngine.Matrix4x4 lhs = default;
			UnityEngine.Vector4 vector = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Matrix4x4, UnityEngine.Vector4, UnityEngine.Vector4>(default);

			var result = lhs * vector;
			staticInvoker.Invoke(default, lhs, vector);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Matrix4x4 equality on two zero matrices.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Matrix4x4_op_Equality()
		{
			UnityEngine.Matrix4x4 lhs = default;
			UnityEngine.Matrix4x4 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Matrix4x4, UnityEngine.Matrix4x4, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Matrix4x4 inequality and mirrors the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Matrix4x4_op_Inequality()
		{
			UnityEngine.Matrix4x4 lhs = default;
			UnityEngine.Matrix4x4 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Matrix4x4, UnityEngine.Matrix4x4, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector3 addition is component-wise. For example, (1, 2, 3) + (4, 5, 6) gives (5, 7, 9).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Addition()
		{
			UnityEngine.Vector3 a = default;
			UnityEngine.Vector3 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3, UnityEngine.Vector3>(default);

			var result = a + b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector3 subtraction is component-wise. For example, (4, 5, 6) - (1, 2, 3) gives (3, 3,
		/// 3).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Subtraction()
		{
			UnityEngine.Vector3 a = default;
			UnityEngine.Vector3 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3, UnityEngine.Vector3>(default);

			var result = a - b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Unary minus takes one operand, so the invoker has a single parameter type followed by
		/// the return type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_UnaryNegation()
		{
			UnityEngine.Vector3 a = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3>(default);

			var result = -a;
			staticInvoker.Invoke(default, a);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This scales a Vector3 by a float on the right. For example, (1, 2, 3) * 2 gives (2, 4,
		/// 6).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Multiply()
		{
			UnityEngine.Vector3 a = default;
			System.Single d = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, System.Single, UnityEngine.Vector3>(default);

			var result = a * d;
			staticInvoker.Invoke(default, a, d);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// The float comes first here, so both the operand order and the invoker type arguments
		/// start with Single.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Multiply_0()
		{
			System.Single d = default;
			UnityEngine.Vector3 a = default;

			var staticInvoker = new StaticFunctionInvoker<System.Single, UnityEngine.Vector3, UnityEngine.Vector3>(default);

			var result = d * a;
			staticInvoker.Invoke(default, d, a);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This divides a Vector3 by a float.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Division()
		{
			UnityEngine.Vector3 a = default;
			System.Single d = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, System.Single, UnityEngine.Vector3>(default);

			// With the zero default divisor, each component becomes 0/0, which is NaN for float.
			// The result is (NaN, NaN, NaN), and no exception is thrown.
			var result = a / d;
			staticInvoker.Invoke(default, a, d);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Vector3 equality on two zero vectors.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Equality()
		{
			UnityEngine.Vector3 lhs = default;
			UnityEngine.Vector3 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Vector3 inequality, paired with the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector3_op_Inequality()
		{
			UnityEngine.Vector3 lhs = default;
			UnityEngine.Vector3 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This composes two Quaternions. The default Quaternion is (0, 0, 0, 0), not the identity
		/// (0, 0, 0, 1), so this product is all zeros.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Quaternion_op_Multiply()
		{
			UnityEngine.Quaternion lhs = default;
			UnityEngine.Quaternion rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, UnityEngine.Quaternion>(default);

			var result = lhs * rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This rotates a Vector3 by a Quaternion, with the rotation as the left operand. The
		/// invoker's type arguments follow that order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Quaternion_op_Multiply_0()
		{
			UnityEngine.Quaternion rotation = default;
			UnityEngine.Vector3 point = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Vector3, UnityEngine.Vector3>(default);

			var result = rotation * point;
			staticInvoker.Invoke(default, rotation, point);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Quaternion equality on two all-zero defaults.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Quaternion_op_Equality()
		{
			UnityEngine.Quaternion lhs = default;
			UnityEngine.Quaternion rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This covers Quaternion inequality and mirrors the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Quaternion_op_Inequality()
		{
			UnityEngine.Quaternion lhs = default;
			UnityEngine.Quaternion rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector2 addition is component-wise. For example, (1, 2) + (3, 4) gives (4, 6).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Addition()
		{
			UnityEngine.Vector2 a = default;
			UnityEngine.Vector2 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, UnityEngine.Vector2>(default);

			var result = a + b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector2 subtraction is component-wise. For example, (3, 4) - (1, 2) gives (2, 2).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Subtraction()
		{
			UnityEngine.Vector2 a = default;
			UnityEngine.Vector2 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, UnityEngine.Vector2>(default);

			var result = a - b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector2 times Vector2 multiplies component-wise. For example, (2, 3) * (4, 5) gives (8,
		/// 15).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Multiply()
		{
			UnityEngine.Vector2 a = default;
			UnityEngine.Vector2 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, UnityEngine.Vector2>(default);

			var result = a * b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector2 divided by Vector2 also works component-wise.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Division()
		{
			UnityEngine.Vector2 a = default;
			UnityEngine.Vector2 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, UnityEngine.Vector2>(default);

			// With both defaults at zero, each component is 0/0, so the result is (NaN, NaN)
			// without an exception.
			var result = a / b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This is unary minus on Vector2, with a single parameter type in the invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_UnaryNegation()
		{
			UnityEngine.Vector2 a = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2>(default);

			var result = -a;
			staticInvoker.Invoke(default, a);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This scales a Vector2 by a float on the right. For example, (1, 2) * 3 gives (3, 6).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Multiply_0()
		{
			UnityEngine.Vector2 a = default;
			System.Single d = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, System.Single, UnityEngine.Vector2>(default);

			var result = a * d;
			staticInvoker.Invoke(default, a, d);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// The float comes first here, so the invoker's type arguments start with Single.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Multiply_1()
		{
			System.Single d = default;
			UnityEngine.Vector2 a = default;

			var staticInvoker = new StaticFunctionInvoker<System.Single, UnityEngine.Vector2, UnityEngine.Vector2>(default);

			var result = d * a;
			staticInvoker.Invoke(default, d, a);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// This divides by a float rather than by a Vector2, which separates it from the division
		/// method above. With the default zero divisor, the components become NaN.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Division_0()
		{
			UnityEngine.Vector2 a = default;
			System.Single d = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, System.Single, UnityEngine.Vector2>(default);

			var result = a / d;
			staticInvoker.Invoke(default, a, d);
			staticInvoker.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Equality()
		{
			UnityEngine.Vector2 lhs = default;
			UnityEngine.Vector2 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, System.Boolean>(default);

			var result = lhs == rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Inequality()
		{
			UnityEngine.Vector2 lhs = default;
			UnityEngine.Vector2 rhs = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector2, System.Boolean>(default);

			var result = lhs != rhs;
			staticInvoker.Invoke(default, lhs, rhs);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Converting Vector3 to Vector2 drops z. For example, (1, 2, 3) gives (1, 2).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Implicit()
		{
			UnityEngine.Vector3 v = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector2>(default);

			var result = (UnityEngine.Vector2)v;
			staticInvoker.Invoke(default, v);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Converting Vector2 to Vector3 sets z to 0. For example, (1, 2) gives (1, 2, 0). The
		/// invoker's type arguments are swapped relative to the method above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector2_op_Implicit_0()
		{
			UnityEngine.Vector2 v = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector3>(default);

			var result = (UnityEngine.Vector3)v;
			staticInvoker.Invoke(default, v);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector4 addition is component-wise. For example, (1, 2, 3, 4) + (1, 1, 1, 1) gives (2,
		/// 3, 4, 5).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector4_op_Addition()
		{
			UnityEngine.Vector4 a = default;
			UnityEngine.Vector4 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, UnityEngine.Vector4>(default);

			var result = a + b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}

		/// <summary>
		/// Vector4 subtraction is component-wise. For example, (2, 3, 4, 5) - (1, 1, 1, 1) gives
		/// (1, 2, 3, 4).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Vector4_op_Subtraction()
		{
			UnityEngine.Vector4 a = default;
			UnityEngine.Vector4 b = default;

			var staticInvoker = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, UnityEngine.Vector4>(default);

			var result = a - b;
			staticInvoker.Invoke(default, a, b);
			staticInvoker.Invoke(default);
		}
	}
}
