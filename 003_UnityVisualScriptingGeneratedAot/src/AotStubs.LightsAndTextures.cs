/*
 * Forces ahead-of-time code generation for the UnityEngine.Object truth conversion, == and !=
 * operators, and for StaticFunctionInvoker closed over the matching argument types. Each stub is
 * marked Preserve so Unity's code stripping keeps it. Its body names a concrete operator call and
 * a concrete closed generic invoker, so an AOT compiler such as IL2CPP must emit native code for
 * both. The stubs take no input, return nothing and share no state, so no call order is needed.
 * Every operand comes from a default value, so what the expressions yield is beside the point;
 * only the code they reference matters.
 */
#pragma warning disable
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's managed code stripper to keep this method even when the build
        /// finds no call to it. If the method were stripped, the operator and invoker
        /// instantiations it names would lose their reference and could be left out of an AOT
        /// build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionPortal_op_Implicit()
        {
            // default of a reference type is null, so arg0 starts as a null UnityEngine.Object. No
            // live engine object is needed for the operator call to exist in compiled code.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast calls UnityEngine.Object's implicit bool operator, the one behind writing
            // if (obj) on an engine reference. Traced with this input: arg0 is null, so the
            // operator yields false and b0 is false.
            var b0 = (bool)arg0;
            // Closes the invoker over one UnityEngine.Object parameter and a Boolean result, the
            // same shape as the bool operator above. The constructor receives null rather than a
            // real method, so what matters is that this closed generic type appears in code.
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Names the Invoke form that takes a first argument followed by the single operand, so
            // that overload is compiled for this instantiation.
            s0.Invoke(null, arg0);
            // Names the Invoke form given only the first argument, a second call shape on the same
            // closed type. Referencing both shapes keeps and compiles each of them.
            s0.Invoke(null);
        }
        /// <summary>
        /// Same pattern as the conversion stub, but for the two-operand == operator declared on
        /// UnityEngine.Object, which OcclusionPortal inherits.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionPortal_op_Equality()
        {
            // Two separate locals give the two-parameter operator its two inputs; both are null by
            // default.
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Worked case: Unity's == treats two null references as equal, so b0 is true. Because
            // == on UnityEngine.Object is an overloaded operator, this line compiles to a call to
            // that operator method rather than a plain reference comparison. That method call is
            // what gets compiled ahead of time.
            var b0 = arg00 == arg01;
            // Two UnityEngine.Object parameters and a Boolean result match the == signature. This
            // gives a second closed invoker type, distinct from the one-parameter type used for
            // the conversion.
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Passes both operands after the first argument, naming the three-argument Invoke call
            // shape for this instantiation.
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// != on UnityEngine.Object is its own operator method, separate from ==, so it needs its
        /// own reference even though it reuses the same invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionPortal_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // With both operands null, != yields false, the negation of the true traced in the
            // equality stub.
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Method names follow Type_op_Name. op_Implicit, op_Equality and op_Inequality are the CLR
        /// metadata names for an implicit conversion, == and !=. The first part names the engine
        /// type the group is filed under.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionArea_op_Implicit()
        {
            // The operand is typed UnityEngine.Object, not OcclusionArea, so overload resolution
            // binds to the base class operator that the subclass inherits.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            // This is the same closed type as in the OcclusionPortal conversion stub. The runtime
            // has one type per argument list, so repeating it adds another reference, not another
            // type.
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for OcclusionArea; its body is identical to the OcclusionPortal one, and
        /// only the method name differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionArea_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for OcclusionArea. Keeping all three stubs per type means no operator of
        /// the trio lacks a preserved reference under that type's name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_OcclusionArea_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Flare is an asset type rather than a component. Its truth test and comparisons still go
        /// through the same UnityEngine.Object operators, so its stubs match the component groups
        /// line for line.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Flare_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // A Flare reference that is null or already destroyed tests false through this
            // operator. The null default here traces to false.
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Flare_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Two null Flare-typed slots compare equal under Unity's ==. The static types are
            // UnityEngine.Object, so the same operator method is referenced as in every other
            // equality stub.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Flare_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// LensFlare is a component, but it reaches the operators through the same base class. This
        /// group therefore differs from the Flare group only in its method names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LensFlare_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LensFlare_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Operator overloads in C# are static, so no LensFlare instance is involved in the
            // comparison; only the two operand values reach the method.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LensFlare_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Light group: the body never touches a Light member. Only the method name ties these
        /// stubs to the type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Light_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // (bool) here is an explicit cast syntax applied to an implicit operator. C# accepts
            // both forms and both bind to the same op_Implicit method.
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Light_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Equality for Light, with both operands null, yields true.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Light_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Skybox group; the same three operators are referenced in the same order: conversion,
        /// equality, inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Skybox_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            // On platforms that forbid generating code at run time, a generic instantiation with
            // no compiled code cannot be created on the fly. This line is what makes the
            // one-parameter invoker exist in compiled form.
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Skybox_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Skybox_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Inequality for Skybox; null against null gives false.
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// MeshFilter group. A component reference compared or tested in a condition resolves to
        /// these base operators whatever its declared subclass.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshFilter_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshFilter_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Equality stub for MeshFilter, tracing to true on the two null defaults.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshFilter_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// LightProbeProxyVolume group; the stubs repeat the conversion, equality and inequality
        /// trio unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            // Constructing the invoker in each stub keeps its constructor in the compiled output
            // alongside its Invoke overloads.
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// SkinnedMeshRenderer group. The stubs do not depend on the inheritance chain between this
        /// type and UnityEngine.Object, because every operand is already typed as the base class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Equality for SkinnedMeshRenderer. If the operand type here were changed to a
            // subclass, overload resolution would still find the inherited operator, since C#
            // looks at operators declared on base classes.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// MeshRenderer group, shaped like the SkinnedMeshRenderer group above it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshRenderer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshRenderer_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Null equals null here as in the other equality stubs, so b0 is true.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_MeshRenderer_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// LightProbeGroup group; its conversion, equality and inequality stubs share the two
        /// invoker types used throughout the file.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeGroup_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeGroup_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LightProbeGroup_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // != on two null defaults gives false, so b0 is false.
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// LODGroup group. Like the others, its stubs hold no fields and leave no state behind.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LODGroup_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LODGroup_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Equality stub for LODGroup; the three-argument Invoke shape follows on the next
            // lines.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_LODGroup_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Texture begins the texture stubs. Texture2D, Cubemap, Texture3D, Texture2DArray,
        /// CubemapArray, SparseTexture and RenderTexture follow, each derived from
        /// UnityEngine.Object through Texture, so all reach the same operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Conversion on a null texture reference yields false, as traced for the first stub.
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Texture2D group: adding a level of inheritance between the named type and
        /// UnityEngine.Object changes nothing in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2D_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2D_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Texture2D equality; two null defaults give true.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2D_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Cubemap group, repeating the texture pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Cubemap_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Cubemap_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Cubemap equality, the same == method call as every other equality stub.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Cubemap_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Texture3D group; the operand and invoker types are the same as for Texture2D.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture3D_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture3D_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Texture3D equality, with the result b0 true on null operands.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture3D_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// Texture2DArray group; the stubs use the same three operators and two invoker types as
        /// the other texture groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2DArray_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2DArray_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // Texture2DArray equality, still bound to the base class operator.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Texture2DArray_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// CubemapArray group, following Texture2DArray with the same three stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_CubemapArray_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_CubemapArray_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // CubemapArray equality; null == null traces to true.
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_CubemapArray_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// SparseTexture group, identical in body to the other texture groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SparseTexture_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SparseTexture_op_Equality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            var b0 = arg00 == arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SparseTexture_op_Inequality()
        {
            UnityEngine.Object arg00 = default(UnityEngine.Object), arg01 = default(UnityEngine.Object);
            // SparseTexture inequality; null != null gives false.
            var b0 = arg00 != arg01;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg00, arg01);
            s0.Invoke(null);
        }
        /// <summary>
        /// RenderTexture's conversion stub closes the class. It evaluates the bool operator on a
        /// null UnityEngine.Object and names the one-parameter invoker, like the first stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_RenderTexture_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // With arg0 null, the conversion yields false here too.
            var b0 = (bool)arg0;
            var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s0.Invoke(null, arg0);
            // The last call shape passes only the first argument, matching the final line of every
            // conversion stub above.
            s0.Invoke(null);
        }
    }
}
#pragma warning restore
