/*
 * Each static method here references one operator of UnityEngine.Object: the implicit conversion
 * to bool, == or !=. It then builds a StaticFunctionInvoker whose type arguments match that
 * operator and calls Invoke once with operands and once with only a null argument. The methods
 * take no input, return nothing and share no state. Each works only with its own null locals and
 * discards every result, so they can run in any order or not at all. PreserveAttribute on the
 * class and on each method asks Unity's code stripping to keep them, so the operator and the
 * closed invoker types they name stay in the build.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	[UnityEngine.Scripting.PreserveAttribute]
	public partial class AotStubs
	{
		/// <summary>
		/// Nothing in this class calls this method. Its attribute is what keeps it, and with it the
		/// operator and invoker type it references.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Inequality()
		{
			// Both operands are declared as UnityEngine.Object, so the != that binds is that
			// type's overload, whatever type the method name mentions.
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// The result goes into a local that nothing reads, which keeps the operator call as a
			// real expression in the body. With both sides null, Unity's != gives false.
			var __unity_visualscripting_generated_0 = l != r;
			// The three type arguments follow the operator's shape: two UnityEngine.Object
			// parameters and a System.Boolean result. The constructor receives null.
			var f24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// First call form: a null target followed by the two operands in the operator's
			// parameter order, l then r.
			f24.Invoke(null, l, r);
			// Second call form passes only the null argument, so this Invoke signature is also
			// referenced for the same closed invoker type.
			f24.Invoke(null);
		}

		/// <summary>
		/// Unary group: the conversion from UnityEngine.Object to bool, which Unity defines as
		/// whether the object still exists.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			// The cast syntax runs the user-defined implicit operator. A null reference converts
			// to false, so this line does not throw.
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			// Only two type arguments here, one parameter and the bool result, because the
			// conversion takes a single operand.
			var f25 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// The target stays null and the sole operand follows it.
			f25.Invoke(null, exists);
			f25.Invoke(null);
		}

		/// <summary>
		/// Binary == group. Under Unity's overload two null references compare equal, so the
		/// expression below is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// Because UnityEngine.Object overloads ==, this binds to that operator rather than to
			// plain reference comparison. Unity's version also reports a destroyed object as equal
			// to null.
			var __unity_visualscripting_generated_0 = l == r;
			// The type arguments are the same as in the != methods, since both operators share the
			// (Object, Object) to bool shape.
			var f26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f26.Invoke(null, l, r);
			f26.Invoke(null);
		}

		/// <summary>
		/// Same != body as the first method, repeated for the next name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// Worked case: l = null and r = null, so l == r is true and l != r, its negation, is
			// false.
			var __unity_visualscripting_generated_0 = l != r;
			var f27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f27.Invoke(null, l, r);
			f27.Invoke(null);
		}

		/// <summary>
		/// Conversion method again. Its body matches the other op_Implicit methods apart from the
		/// invoker local's name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			// exists = null gives false. A live object would give true and a destroyed one false.
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f28 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// Both call results are dropped, like the operator's result above.
			f28.Invoke(null, exists);
			f28.Invoke(null);
		}

		/// <summary>
		/// == for the next name. The operand types remain UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// Evaluates to true for two nulls. Nothing reads it.
			var __unity_visualscripting_generated_0 = l == r;
			var f29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f29.Invoke(null, l, r);
			f29.Invoke(null);
		}

		/// <summary>
		/// != counterpart of the method above. The argument order l then r matches the operator's
		/// parameter order.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Invoker local names are numbered and unique across the class, from f24 to f75. The
			// separate method scopes would allow reuse, but none happens.
			f30.Invoke(null, l, r);
			f30.Invoke(null);
		}

		/// <summary>
		/// Conversion to bool for another name. The operand is still typed UnityEngine.Object, so
		/// the conversion referenced is that type's.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			// One input type and a bool result, the same closed invoker type as every other
			// op_Implicit method here.
			var f31 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f31.Invoke(null, exists);
			f31.Invoke(null);
		}

		/// <summary>
		/// == method. Its body is identical to the other equality methods except for the invoker's
		/// local name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// A constant outcome here, true for null and null, yet still a call to the overloaded
			// operator.
			var __unity_visualscripting_generated_0 = l == r;
			var f32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f32.Invoke(null, l, r);
			f32.Invoke(null);
		}

		/// <summary>
		/// != method for the same name, completing its group of three.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			// null != null gives false under Unity's overload.
			var __unity_visualscripting_generated_0 = l != r;
			var f33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f33.Invoke(null, l, r);
			f33.Invoke(null);
		}

		/// <summary>
		/// Conversion method for the next name. The body pattern does not change with the name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			// The same local name recurs in every method. Each declaration lives in its own method
			// scope.
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f34 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f34.Invoke(null, exists);
			f34.Invoke(null);
		}

		/// <summary>
		/// == for the same name. Two null operands make the expression true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			// The invoker is created per call of this method and lives only in this local.
			var f35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f35.Invoke(null, l, r);
			f35.Invoke(null);
		}

		/// <summary>
		/// != for the same name. The result is the opposite of the equality method above.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			// A binary invoker, three type arguments, as in every != and == method.
			var f36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f36.Invoke(null, l, r);
			f36.Invoke(null);
		}

		/// <summary>
		/// Conversion method. A missing or destroyed object gives false and a live one true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			// A unary invoker, two type arguments, matching the single-parameter conversion.
			var f37 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f37.Invoke(null, exists);
			f37.Invoke(null);
		}

		/// <summary>
		/// == method. Unity's overload treats null and destroyed objects alike when comparing.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Target null, then both operands.
			f38.Invoke(null, l, r);
			f38.Invoke(null);
		}

		/// <summary>
		/// != method closing this group.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			// Same construction as the == invoker above. A separate instance is built here.
			var f39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f39.Invoke(null, l, r);
			f39.Invoke(null);
		}

		/// <summary>
		/// Conversion method for the next name, following the same three-step pattern: operator,
		/// invoker, two calls.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f40 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// Passes the lone operand after the null target.
			f40.Invoke(null, exists);
			f40.Invoke(null);
		}

		/// <summary>
		/// == method. null == null is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The two-operand call form precedes the single-argument form in every method. Nothing
			// in the shown code depends on that order.
			f41.Invoke(null, l, r);
			f41.Invoke(null);
		}

		/// <summary>
		/// != method. null != null is false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f42.Invoke(null, l, r);
			f42.Invoke(null);
		}

		/// <summary>
		/// Conversion method. Adding a group for another name would reuse these same three bodies,
		/// with only the invoker local renamed.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Implicit()
		{
			UnityEngine.Object exists = null;
			// The explicit cast form selects the implicit operator. A null reference yields false.
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f43 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f43.Invoke(null, exists);
			f43.Invoke(null);
		}

		/// <summary>
		/// == method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			// The (Object, Object, Boolean) type arguments fix which closed invoker type is
			// referenced.
			var f44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f44.Invoke(null, l, r);
			f44.Invoke(null);
		}

		/// <summary>
		/// != method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f45.Invoke(null, l, r);
			f45.Invoke(null);
		}

		/// <summary>
		/// Conversion method. The operand type, not the name, decides which conversion binds.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f46 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// Only the null target and one operand are passed.
			f46.Invoke(null, exists);
			f46.Invoke(null);
		}

		/// <summary>
		/// == method. Unity's overload also compares a destroyed object equal to null.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f47.Invoke(null, l, r);
			f47.Invoke(null);
		}

		/// <summary>
		/// != method, the negation of the == above.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f48.Invoke(null, l, r);
			f48.Invoke(null);
		}

		/// <summary>
		/// The name mentions a mathematics type, but the operand is declared as UnityEngine.Object,
		/// so UnityEngine.Object's bool conversion is the one referenced.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f49 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f49.Invoke(null, exists);
			f49.Invoke(null);
		}

		/// <summary>
		/// Likewise, this == binds to UnityEngine.Object's overload because of the declared operand
		/// types.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f50.Invoke(null, l, r);
			f50.Invoke(null);
		}

		/// <summary>
		/// != on two UnityEngine.Object operands, whatever the name says.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f51.Invoke(null, l, r);
			f51.Invoke(null);
		}

		/// <summary>
		/// Conversion method. Its outcome for null is false, as in every unary method here.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f52 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f52.Invoke(null, exists);
			f52.Invoke(null);
		}

		/// <summary>
		/// == method. Its outcome for two nulls is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f53.Invoke(null, l, r);
			f53.Invoke(null);
		}

		/// <summary>
		/// != method. Its outcome for two nulls is false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f54.Invoke(null, l, r);
			f54.Invoke(null);
		}

		/// <summary>
		/// Conversion method. The body is identical to those above.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f55 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f55.Invoke(null, exists);
			f55.Invoke(null);
		}

		/// <summary>
		/// == method. The binary invoker is built with a null constructor argument.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f56.Invoke(null, l, r);
			f56.Invoke(null);
		}

		/// <summary>
		/// != method. Both Invoke forms are referenced again.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f57.Invoke(null, l, r);
			f57.Invoke(null);
		}

		/// <summary>
		/// Conversion method for another name. The operand is still UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ShaderCycle_ShaderCycle_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f58 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f58.Invoke(null, exists);
			f58.Invoke(null);
		}

		/// <summary>
		/// == method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ShaderCycle_ShaderCycle_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f59 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f59.Invoke(null, l, r);
			f59.Invoke(null);
		}

		/// <summary>
		/// != method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ShaderCycle_ShaderCycle_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f60 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f60.Invoke(null, l, r);
			f60.Invoke(null);
		}

		/// <summary>
		/// Conversion method. A null operand gives false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Test_Scenes_NetworkMessagingHarness_NetworkMessagingHarnessLoginPanel_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f61 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f61.Invoke(null, exists);
			f61.Invoke(null);
		}

		/// <summary>
		/// == method. Two null operands give true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Test_Scenes_NetworkMessagingHarness_NetworkMessagingHarnessLoginPanel_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f62 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f62.Invoke(null, l, r);
			f62.Invoke(null);
		}

		/// <summary>
		/// != method. Two null operands give false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Test_Scenes_NetworkMessagingHarness_NetworkMessagingHarnessLoginPanel_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f63 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f63.Invoke(null, l, r);
			f63.Invoke(null);
		}

		/// <summary>
		/// Conversion method for the next name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Alvivik_Mtga_Unity_IntentionArrowTesterBehavior_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f64 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f64.Invoke(null, exists);
			f64.Invoke(null);
		}

		/// <summary>
		/// == method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Alvivik_Mtga_Unity_IntentionArrowTesterBehavior_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f65 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f65.Invoke(null, l, r);
			f65.Invoke(null);
		}

		/// <summary>
		/// != method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Alvivik_Mtga_Unity_IntentionArrowTesterBehavior_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f66 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f66.Invoke(null, l, r);
			f66.Invoke(null);
		}

		/// <summary>
		/// Conversion method. The same three-step body as every op_Implicit here.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_Bootstrap_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f67 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f67.Invoke(null, exists);
			f67.Invoke(null);
		}

		/// <summary>
		/// == method. Binds to UnityEngine.Object's overload.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_Bootstrap_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f68 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f68.Invoke(null, l, r);
			f68.Invoke(null);
		}

		/// <summary>
		/// != method. The negation of equality.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_Bootstrap_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f69 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f69.Invoke(null, l, r);
			f69.Invoke(null);
		}

		/// <summary>
		/// Conversion method for another name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_AccountManager_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f70 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f70.Invoke(null, exists);
			f70.Invoke(null);
		}

		/// <summary>
		/// == method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_AccountManager_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f71 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f71.Invoke(null, l, r);
			f71.Invoke(null);
		}

		/// <summary>
		/// != method for the same name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_AccountManager_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f72 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f72.Invoke(null, l, r);
			f72.Invoke(null);
		}

		/// <summary>
		/// Conversion method, the start of the last group.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_LoginMenu_op_Implicit()
		{
			UnityEngine.Object exists = null;
			var __unity_visualscripting_generated_0 = (System.Boolean)exists;
			var f73 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			f73.Invoke(null, exists);
			f73.Invoke(null);
		}

		/// <summary>
		/// == method of the last group.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_LoginMenu_op_Equality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l == r;
			var f74 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f74.Invoke(null, l, r);
			f74.Invoke(null);
		}

		/// <summary>
		/// Last method, a != reference like the first, again with two null UnityEngine.Object
		/// operands and a discarded result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CalriRix_LoginMenu_op_Inequality()
		{
			UnityEngine.Object l = null;
			UnityEngine.Object r = null;
			var __unity_visualscripting_generated_0 = l != r;
			var f75 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			f75.Invoke(null, l, r);
			f75.Invoke(null);
		}
	}
}
