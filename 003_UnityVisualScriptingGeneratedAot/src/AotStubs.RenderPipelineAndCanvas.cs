using System;
using System.Reflection;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.Experimental.Rendering;
using UnityEngine.U2D;
using UnityEngine.Playables;
using UnityEngine.UIElements;


namespace Unity.VisualScripting.Generated.Aot
{
	/// <summary>
	/// Do not reference this class, it's here only to help AOT compilers on some platforms.
	/// Add any new generic class instantiations here instead of editing link.xml.
	/// The C# compiler will trim away this class because it's unused,
	/// but the AOT compiler will pick up the generic instantiations here and generate code for them.
	/// See https://docs.unity3d.com/Manual/ScriptingRestrictions.html for more information.
	///
	/// In this file we do not want to use auto-generated using statements, due to possible conflicts
	/// caused by the code we do not control, so we have to resort to use fully qualified names:
	/// Stepping through the file the convention is as follows: Namespace.TypeName for root scope objects
	/// and then Namespace.TypeName1<Namespace.TypeName2, ...> for generic instantiation.
	/// Generic Nested types are specified as Namespace.TypeName1+TypeName1<...>
	/// Usually the file is manually edited only if a new nested type is used as a generic parameter.
	/// </summary>

	public partial class AotStubs
	{
		/// <summary>
		/// This method is never called at run time. The Preserve attribute keeps it through managed
		/// code stripping, so the AOT compiler still sees the operator and the generic invoker type
		/// it mentions. Without the attribute, the stripper can drop the method before code
		/// generation and take those references with it. Every stub in this class has the same
		/// shape, so a new one can be copied from any existing one.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_GraphicsSettings_op_Equality ()
		{
			// Both operands are typed as UnityEngine.Object rather than as the type in the method
			// name. The operator is declared on UnityEngine.Object and inherited by that type, so
			// this stub and every other Equality stub in the class name the same operator and the
			// same invoker instantiation.
			UnityEngine.Object otherAsset = null;
			// The explicit null initializers are required because C# rejects reading an unassigned
			// local. Their values never matter, since the body never runs.
			UnityEngine.Object __this = null;
			// This == binds at compile time to the operator overload on UnityEngine.Object. That
			// gives the AOT compiler a direct call to the operator body, alongside the reflective
			// route through the invoker below.
			bool s = otherAsset == __this;
			// The type arguments must match the operator's signature exactly: two
			// UnityEngine.Object parameters and a bool result. That match is what makes the AOT
			// compiler emit this closed generic type. The constructor argument is never evaluated,
			// because the method is never called.
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			// The leading null fills the first argument slot. The remaining arguments follow the
			// operator's parameter order, so the call carries the same number and types of values
			// as the invoker's type arguments.
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		/// <summary>
		/// The same pattern as the Equality stub above, applied to !=. The variables, the invoker
		/// type and both Invoke calls are unchanged; only the operator differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_GraphicsSettings_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			// != binds to UnityEngine.Object's own inequality operator, which is a separate method
			// from ==. That is why it needs its own stub, even though its invoker instantiation is
			// identical to the Equality one.
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		/// <summary>
		/// This is the existence test stub: it covers the conversion from UnityEngine.Object to
		/// bool rather than a comparison between two objects.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineAsset_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			// The explicit cast reaches the same implicit conversion to bool that Unity objects
			// use in conditions such as if (obj). Writing it as a cast makes the conversion a
			// single operator call with one argument.
			bool s = (bool)exists;
			// This invoker takes one UnityEngine.Object and returns bool. It is therefore a
			// different closed generic type from the two-argument invoker used by the Equality and
			// Inequality stubs, and each shape needs its own mention.
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			// Only the single operand follows the leading null, matching the one-parameter shape
			// of this invoker.
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		/// <summary>
		/// The names a and b here, against otherAsset and __this elsewhere, make no difference to
		/// what is kept. Only the types reach the generic instantiation.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineAsset_op_Equality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a == b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineAsset_op_Inequality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a != b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		/// <summary>
		/// Each later group repeats these three stubs with only the method name changed. Because
		/// the bodies are identical, the type in the name does not affect which operators or
		/// instantiations the AOT compiler keeps. A new group therefore needs no change to the
		/// body, only a distinct method name, since duplicate names in one class do not compile.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineGlobalSettings_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineGlobalSettings_op_Equality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a == b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RenderPipelineGlobalSettings_op_Inequality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a != b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RayTracingShader_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RayTracingShader_op_Equality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a == b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Rendering_RayTracingShader_op_Inequality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a != b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Experimental_Rendering_GraphicsStateCollection_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Experimental_Rendering_GraphicsStateCollection_op_Equality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a == b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Experimental_Rendering_GraphicsStateCollection_op_Inequality ()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool s = a != b;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, a, b);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_Light2DBase_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_Light2DBase_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_Light2DBase_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_SpriteAtlas_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_SpriteAtlas_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_U2D_SpriteAtlas_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelInputConfiguration_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelInputConfiguration_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelInputConfiguration_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIRenderer_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIRenderer_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_UIRenderer_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset == __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality ()
		{
			UnityEngine.Object otherAsset = null;
			UnityEngine.Object __this = null;
			bool s = otherAsset != __this;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, otherAsset, __this);
			s0.Invoke (null); // AOT needs to see a complete method call
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit ()
		{
			UnityEngine.Object exists = null;
			bool s = (bool)exists;
			var s0 = new StaticFunctionInvoker<UnityEngine.Object, bool> (default(MethodInfo));
			s0.Invoke (null, exists);
			s0.Invoke (null); // AOT needs to see a complete method call
		}
	}
}
