/*
 * Names a set of comparison and bool-conversion operators inside small static methods marked
 * [Preserve], so that each operator and each matching invoker type is referenced in compiled code
 * and kept by Unity's code stripping. Every method follows the same steps: make default operands,
 * apply the operator inline, build a StaticFunctionInvoker closed over the operand and result
 * types, then call both of its Invoke forms. For the Object-based entries the operands are typed
 * as UnityEngine.Object, so the operators used are the ones Object declares, whatever class the
 * method name mentions. Bounds and Rect use their own struct operators instead. The methods share
 * no state and need no call order.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine;
using Unity.VisualScripting;
using Object = UnityEngine.Object;

// ReSharper disable once CheckNamespace
namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {
        
        /// <summary>
        /// Camera equality entry: both operands are null, so x == y evaluates to true through
        /// UnityEngine.Object's equality operator, which also treats destroyed objects as equal to
        /// null.
        /// </summary>
        [Preserve] public static void UnityEngine_Camera_op_Equality()
        {
            // default(UnityEngine.Object) is a null reference, so no live scene object is needed
            // to build the operands.
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            // Writing the operator inline puts a direct call to the operator method into this
            // body.
            b =  (x == y);
            // The type arguments follow the operator's shape: two Object parameters, then a bool
            // result. The constructor receives null.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            // References the Invoke form that takes a leading null argument followed by the two
            // typed operands.
            invoker.Invoke(null, x, y);
            // References the second Invoke form, which takes only the leading argument, so both
            // forms are named for this closed type.
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Camera inequality mirrors the equality entry. With two null operands, x != y is false.
        /// </summary>
        [Preserve] public static void UnityEngine_Camera_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            // Worked value: null != null gives false, the inverse of the equality result above.
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// FlareLayer bool conversion: the cast uses UnityEngine.Object's implicit conversion,
        /// which is true only for a non-null, undestroyed object. Here it yields false.
        /// </summary>
        [Preserve] public static void UnityEngine_FlareLayer_op_Implicit()
        {
            Object someObject = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            // The explicit (bool) cast selects the Object conversion operator rather than a
            // reference check.
            b =  (bool)someObject;
            // Only one type argument comes before bool, because the conversion takes a single
            // Object.
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            // Passes the single operand after the leading null, matching the one-parameter shape.
            invoker.Invoke(null, someObject);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// FlareLayer equality uses the same two-Object operator as the Camera entry, here with
        /// operands named e and p. It is still true for two nulls.
        /// </summary>
        [Preserve] public static void UnityEngine_FlareLayer_op_Equality()
        {
            Object e = default(UnityEngine.Object);
            Object p = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (e == p);
            // Same closed invoker type as the Camera entries; only the method name differs.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, e, p);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// FlareLayer inequality: false for the default operands.
        /// </summary>
        [Preserve] public static void UnityEngine_FlareLayer_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// ReflectionProbe conversion: the null operand converts to false.
        /// </summary>
        [Preserve] public static void UnityEngine_ReflectionProbe_op_Implicit()
        {
            Object someObject = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)someObject;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, someObject);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// ReflectionProbe equality: two null operands give true.
        /// </summary>
        [Preserve] public static void UnityEngine_ReflectionProbe_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// ReflectionProbe inequality: two null operands give false.
        /// </summary>
        [Preserve] public static void UnityEngine_ReflectionProbe_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Bounds is a struct, so its default is a zeroed value rather than null. Center and
        /// extents are both (0, 0, 0).
        /// </summary>
        [Preserve] public static void UnityEngine_Bounds_op_Equality()
        {
            Bounds lhs = default(UnityEngine.Bounds);
            Bounds rhs = default(UnityEngine.Bounds);
#pragma warning disable 0219
            bool b;
            // Bounds == compares center and extents. Both are zero here, so b is true.
            b =  (lhs == rhs);
            // Closing the invoker over the value type Bounds gives an instantiation separate from
            // the Object-based ones. It has to be named on its own.
            var invoker = new StaticFunctionInvoker<Bounds, Bounds, bool>(null);
            // Both Bounds operands are passed by value after the leading null.
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Bounds inequality: equal zeroed operands make lhs != rhs false.
        /// </summary>
        [Preserve] public static void UnityEngine_Bounds_op_Inequality()
        {
            Bounds lhs = default(UnityEngine.Bounds);
            Bounds rhs = default(UnityEngine.Bounds);
#pragma warning disable 0219
            bool b;
            b =  (lhs != rhs);
            var invoker = new StaticFunctionInvoker<Bounds, Bounds, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Rect inequality: a default Rect has x, y, width and height all 0, so lhs != rhs is
        /// false.
        /// </summary>
        [Preserve] public static void UnityEngine_Rect_op_Inequality()
        {
            Rect lhs = default(UnityEngine.Rect);
            Rect rhs = default(UnityEngine.Rect);
#pragma warning disable 0219
            bool b;
            b =  (lhs != rhs);
            // Rect is another value type, so this invoker is one more distinct closed type.
            var invoker = new StaticFunctionInvoker<Rect, Rect, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Rect equality: all four zero fields match, so lhs == rhs is true.
        /// </summary>
        [Preserve] public static void UnityEngine_Rect_op_Equality()
        {
            Rect lhs = default(UnityEngine.Rect);
            Rect rhs = default(UnityEngine.Rect);
#pragma warning disable 0219
            bool b;
            b =  (lhs == rhs);
            // Same Rect invoker type as the inequality entry just above.
            var invoker = new StaticFunctionInvoker<Rect, Rect, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightingSettings conversion: the default operand o is null, so the cast yields false.
        /// </summary>
        [Preserve] public static void UnityEngine_LightingSettings_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightingSettings equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LightingSettings_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightingSettings inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LightingSettings_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardAsset conversion through UnityEngine.Object: false for the null default.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardAsset_op_Implicit()
        {
            Object someObject = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)someObject;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, someObject);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardAsset equality with operands e and p: true when both are null.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardAsset_op_Equality()
        {
            Object e = default(UnityEngine.Object);
            Object p = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (e == p);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, e, p);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardAsset inequality: false when both operands are null.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardAsset_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardRenderer conversion: a null operand gives false.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardRenderer_op_Implicit()
        {
            Object someObject = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)someObject;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, someObject);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardRenderer equality: two nulls compare equal, giving true.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardRenderer_op_Equality()
        {
            Object e = default(UnityEngine.Object);
            Object p = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (e == p);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, e, p);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// BillboardRenderer inequality: two nulls give false.
        /// </summary>
        [Preserve] public static void UnityEngine_BillboardRenderer_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// D3D12DeviceFilterLists conversion: the operand is typed as UnityEngine.Object like the
        /// others, and null converts to false.
        /// </summary>
        [Preserve] public static void UnityEngine_D3D12DeviceFilterLists_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// D3D12DeviceFilterLists equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_D3D12DeviceFilterLists_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// D3D12DeviceFilterLists inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_D3D12DeviceFilterLists_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightmapSettings conversion: false for the null default.
        /// </summary>
        [Preserve] public static void UnityEngine_LightmapSettings_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightmapSettings equality: null == null gives true.
        /// </summary>
        [Preserve] public static void UnityEngine_LightmapSettings_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightmapSettings inequality: null != null gives false.
        /// </summary>
        [Preserve] public static void UnityEngine_LightmapSettings_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightProbes conversion: the default operand converts to false.
        /// </summary>
        [Preserve] public static void UnityEngine_LightProbes_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightProbes equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LightProbes_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LightProbes inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LightProbes_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// QualitySettings conversion: false for the null default.
        /// </summary>
        [Preserve] public static void UnityEngine_QualitySettings_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// QualitySettings equality with operands e and p: true when both are null.
        /// </summary>
        [Preserve] public static void UnityEngine_QualitySettings_op_Equality()
        {
            Object e = default(UnityEngine.Object);
            Object p = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (e == p);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, e, p);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// QualitySettings inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_QualitySettings_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Mesh conversion through the Object operator: false for a null operand.
        /// </summary>
        [Preserve] public static void UnityEngine_Mesh_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            // A destroyed Mesh would also convert to false here, because the check covers
            // destroyed objects as well as null references.
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Mesh equality: two null operands give true.
        /// </summary>
        [Preserve] public static void UnityEngine_Mesh_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Mesh inequality: two null operands give false.
        /// </summary>
        [Preserve] public static void UnityEngine_Mesh_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Renderer conversion: null converts to false.
        /// </summary>
        [Preserve] public static void UnityEngine_Renderer_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Renderer equality: true for two nulls.
        /// </summary>
        [Preserve] public static void UnityEngine_Renderer_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Renderer inequality: false for two nulls.
        /// </summary>
        [Preserve] public static void UnityEngine_Renderer_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Projector conversion: the default operand yields false.
        /// </summary>
        [Preserve] public static void UnityEngine_Projector_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Projector equality: null == null is true.
        /// </summary>
        [Preserve] public static void UnityEngine_Projector_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Projector inequality: null != null is false.
        /// </summary>
        [Preserve] public static void UnityEngine_Projector_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Shader conversion: false for the null default.
        /// </summary>
        [Preserve] public static void UnityEngine_Shader_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Shader equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_Shader_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// Shader inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_Shader_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }

        /// <summary>
        /// TrailRenderer conversion: a null operand converts to false.
        /// </summary>
        [Preserve] public static void UnityEngine_TrailRenderer_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// TrailRenderer equality: two nulls give true.
        /// </summary>
        [Preserve] public static void UnityEngine_TrailRenderer_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// TrailRenderer inequality: two nulls give false.
        /// </summary>
        [Preserve] public static void UnityEngine_TrailRenderer_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LineRenderer conversion: false for the null default.
        /// </summary>
        [Preserve] public static void UnityEngine_LineRenderer_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LineRenderer equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LineRenderer_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// LineRenderer inequality: false for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_LineRenderer_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// RenderSettings conversion: the null operand yields false.
        /// </summary>
        [Preserve] public static void UnityEngine_RenderSettings_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// RenderSettings equality: null == null is true.
        /// </summary>
        [Preserve] public static void UnityEngine_RenderSettings_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// RenderSettings inequality: null != null is false.
        /// </summary>
        [Preserve] public static void UnityEngine_RenderSettings_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Material conversion: false for the null default, following the same steps as every
        /// Object-based entry.
        /// </summary>
        [Preserve] public static void UnityEngine_Material_op_Implicit()
        {
            Object o = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            // A new entry needs the same four parts as this one: default operands, the inline
            // operator, an invoker whose type arguments match the operator's parameters and
            // result, and both Invoke calls.
            b =  (bool)o;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Material equality: true for two null operands.
        /// </summary>
        [Preserve] public static void UnityEngine_Material_op_Equality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x == y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            invoker.Invoke(null);
#pragma warning restore 0219
        }
        
        /// <summary>
        /// Material inequality: false for two null operands. It is the last entry and uses the same
        /// two-Object invoker type as the others.
        /// </summary>
        [Preserve] public static void UnityEngine_Material_op_Inequality()
        {
            Object x = default(UnityEngine.Object);
            Object y = default(UnityEngine.Object);
#pragma warning disable 0219
            bool b;
            b =  (x != y);
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, x, y);
            // References the leading-argument-only Invoke form for the final entry.
            invoker.Invoke(null);
#pragma warning restore 0219
        }
    }
}
