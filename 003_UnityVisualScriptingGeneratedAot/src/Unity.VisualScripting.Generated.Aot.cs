#pragma warning disable
using System;
using Unity;
using Unity.VisualScripting;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using UnityEngine.UI;

namespace Unity.VisualScripting.Generated.Aot {
    public partial class AotStubs {
        
        /// <summary>
        /// Preserve tells Unity's managed code stripping to keep this public static method even if
        /// nothing in the shown code calls it, so the operator and invoker references inside it
        /// survive into the build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                // Object is a class, so default(Object) is null; the value does not matter, only
                // that the expression's static type is UnityEngine.Object through the alias at the
                // top of the file.
                Object varObject = default(Object);
                // The cast runs Unity's user-defined conversion to bool, which gives false for a
                // null or destroyed object; with this null operand the result is false. If Object
                // meant System.Object here, the same syntax would be an unboxing conversion and
                // would not reference the Unity operator at all.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The type arguments follow the operator's signature in the comment above: one
                // Object parameter, then the Boolean result. Writing the closed generic out in
                // code lets an ahead-of-time compiler emit this exact instantiation.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // default(Object) fills the leading Invoke slot and varObject fills the operator's
                // single argument, so this call references the Invoke form that takes typed
                // arguments.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // This call passes only the leading argument, so a second Invoke form is
                // referenced too; keep both calls so both forms reach compiled code.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// This stub keeps Unity's equality operator and its two-parameter invoker from being
        /// stripped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                // Both operands must be typed as UnityEngine.Object so that C# picks Unity's
                // overloaded == rather than plain reference comparison.
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Both operands are null, and Unity's == treats two nulls as equal, so this
                // evaluates to true; it would also be true if one side were a destroyed object and
                // the other null.
                Boolean local_op_Equality = (varObject == varObject2);
                // Three type arguments, two Object parameters followed by the Boolean result,
                // mirror op_Equality; a different argument list would be a different closed type
                // and would not cover this one.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // Passes both operands after the leading argument, the typed two-argument Invoke
                // shape.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only shape, referenced alongside the typed call so that
                // both Invoke forms exist for this instantiation.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// != is its own operator method, op_Inequality, so it needs its own stub; referencing
        /// op_Equality does not keep op_Inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                // A null operand keeps the body free of any dependency on a live scene object.
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Two nulls compare equal under Unity's operator, so != yields false here.
                Boolean local_op_Inequality = (varObject != varObject2);
                // Same closed type as the equality stub's invoker; naming it again is harmless and
                // keeps this stub complete on its own.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // Only the leading argument is passed, covering the second Invoke form for the
                // inequality invoker.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Another bool-conversion stub, kept by Preserve; its body is the same as the first
        /// stub's, and only the method name differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                // The inner brace block scopes these locals, so each stub body can reuse the same
                // local names.
                Object varObject = default(Object);
                // null converts to false through Unity's conversion operator, which is a method
                // call and not a simple null test.
                Boolean local_op_Implicit = (Boolean)varObject;
                // Single-parameter invoker: Object in, Boolean out.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // Operand passed after the leading default(Object), matching the typed Invoke
                // form.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Preserve keeps this equality stub; the body touches only UnityEngine.Object's operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // null == null through Unity's operator gives true.
                Boolean local_op_Equality = (varObject == varObject2);
                // The closed invoker type for a static two-argument Object operator returning
                // Boolean.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The second call shape, with only the leading argument.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Stub that keeps op_Inequality and its invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // null != null is false under Unity's operator, the negation of the equality
                // result above.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The three type arguments are the same as for equality, because both operators
                // take two Objects and return Boolean.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // Typed call: the leading argument, then the left and right operands in that
                // order.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Preserve-marked bool-conversion stub; removing the attribute would let stripping drop
        /// the method along with the references it holds.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                // The null default is enough; the conversion only has to be referenced, not given
                // a real object.
                Object varObject = default(Object);
                // An explicit (Boolean) cast still calls the implicit operator, because C# allows
                // an explicit cast wherever an implicit conversion exists; the result here is
                // false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // Names StaticFunctionInvoker<Object, Boolean> so that AOT code exists for it.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The leading-argument-only Invoke form for the one-parameter invoker.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub kept past code stripping.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                // Two locals give the binary operator two distinct operands, both statically
                // UnityEngine.Object.
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Evaluates to true, since both sides are null.
                Boolean local_op_Equality = (varObject == varObject2);
                // Two Object parameters and a Boolean return, matching the signature noted above.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed two-operand Invoke form.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub; Preserve keeps it and the op_Inequality reference inside it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Unity's != on two nulls returns false.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The two-parameter Boolean invoker, the same shape as for equality.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The other Invoke form, with only the leading argument.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                // default(Object) is null, so no object has to be created or loaded.
                Object varObject = default(Object);
                // false, because the operand is null.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker instantiation, Object to Boolean.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // Typed Invoke call with the single operand.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Unity's == with null on both sides gives true.
                Boolean local_op_Equality = (varObject == varObject2);
                // The closed generic for a binary Object operator returning Boolean.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // Leading-argument-only call shape.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Gives false for two null operands.
                Boolean local_op_Inequality = (varObject != varObject2);
                // Invoker instantiation matching op_Inequality's two-Object signature.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub; the attribute keeps it from being stripped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // The conversion yields false for this null operand, as it would for a destroyed
                // object.
                Boolean local_op_Implicit = (Boolean)varObject;
                // Object parameter and Boolean result, in that order.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The second Invoke form, with only the leading argument.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub kept by Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true: Unity treats two null references as equal.
                Boolean local_op_Equality = (varObject == varObject2);
                // Three type arguments, two parameters and then the return type.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call, with operands in left, right order.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub kept by Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false, the opposite of the equality result for the same two nulls.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The same closed invoker type as for equality.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only Invoke form.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // Unity's implicit conversion applied to null gives false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // Instantiates the one-parameter invoker so AOT code for it is emitted.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // The typed Invoke form with the single Object operand.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Evaluates to true for the two null operands.
                Boolean local_op_Equality = (varObject == varObject2);
                // The two-parameter Boolean invoker.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // Covers the other Invoke form.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Gives false, because both operands are null.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The invoker type matching the operator's two Object parameters and Boolean
                // return.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // Typed call passing both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub; Preserve keeps it in stripped builds.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // false for the null default operand.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker over Object and Boolean.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The call shape with only the leading argument.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true for two nulls under Unity's operator.
                Boolean local_op_Equality = (varObject == varObject2);
                // The closed two-parameter invoker type.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with left and right operands.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for two nulls.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The invoker instantiation mirroring op_Inequality.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The second Invoke form.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub kept by Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // The null operand converts to false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker for the conversion.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // Typed call with the operand after the leading argument.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub kept by Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Both operands are null, so the result is true.
                Boolean local_op_Equality = (varObject == varObject2);
                // Two Object parameters, then the Boolean result.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only form.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub kept by Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // The result is false, since the null operands compare equal.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The two-parameter Boolean invoker.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed two-operand call.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // Yields false for null.
                Boolean local_op_Implicit = (Boolean)varObject;
                // Names the Object-to-Boolean invoker instantiation.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The other Invoke form.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true, as both sides are null.
                Boolean local_op_Equality = (varObject == varObject2);
                // The closed invoker type for op_Equality's signature.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for these two null operands.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The two-parameter invoker type again.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // Call with only the leading argument.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve; its operand is still UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // Unity's conversion of null gives false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker for the conversion operator.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // Typed Invoke form with the single operand.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Two nulls, so Unity's == returns true.
                Boolean local_op_Equality = (varObject == varObject2);
                // The invoker type with two Object parameters and a Boolean result.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only form.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // Returns false for equal null operands.
                Boolean local_op_Inequality = (varObject != varObject2);
                // Matches the two-Object, Boolean-returning operator.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // false for the null operand.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The Object-to-Boolean invoker instantiation.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The second Invoke form.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true for two nulls.
                Boolean local_op_Equality = (varObject == varObject2);
                // The two-parameter invoker instantiation.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call, left then right.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false, since both sides are null.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The invoker type for the binary operator.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only call.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // The null operand gives false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker type.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // The typed single-operand call.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true for the two null operands.
                Boolean local_op_Equality = (varObject == varObject2);
                // Two Object parameters and a Boolean return.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only form.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for two nulls.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The closed type matching op_Inequality.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // Converts null to false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The Object-to-Boolean invoker.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The other Invoke form.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true, since the operands are both null.
                Boolean local_op_Equality = (varObject == varObject2);
                // The two-parameter invoker instantiation.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with left and right operands.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for the two nulls.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The invoker matching the binary Boolean operator.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only call.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // false for the null operand.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker type.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // The typed call with the single operand.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true for two nulls.
                Boolean local_op_Equality = (varObject == varObject2);
                // The closed invoker for op_Equality's signature.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The second call shape.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false, because the nulls compare equal.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The two-parameter Boolean invoker.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // Unity's conversion of null gives false.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The Object-to-Boolean invoker instantiation.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The leading-argument-only form.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true for both-null operands.
                Boolean local_op_Equality = (varObject == varObject2);
                // Two Object parameters, then Boolean.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call, left then right.
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for two nulls.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The invoker type for op_Inequality.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                // The other Invoke form.
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Bool-conversion stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                Object varObject = default(Object);
                // false for the null default.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter invoker type.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                // The typed single-operand call.
                invoker_op_Implicit.Invoke(default(Object), varObject);
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Equality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Equality()
        {
            {// System.Boolean UnityEngine.Object.op_Equality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // true, since both operands are null.
                Boolean local_op_Equality = (varObject == varObject2);
                // The two-parameter invoker instantiation.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Equality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                invoker_op_Equality.Invoke(default(Object), varObject, varObject2);
                // The leading-argument-only call.
                invoker_op_Equality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Inequality stub marked Preserve.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Inequality()
        {
            {// System.Boolean UnityEngine.Object.op_Inequality(UnityEngine.Object, UnityEngine.Object)
                Object varObject = default(Object);
                Object varObject2 = default(Object);
                // false for the two null operands.
                Boolean local_op_Inequality = (varObject != varObject2);
                // The closed invoker matching the binary operator.
                StaticFunctionInvoker<Object, Object, Boolean> invoker_op_Inequality = new StaticFunctionInvoker<Object, Object, Boolean>(null);
                // The typed call with both operands.
                invoker_op_Inequality.Invoke(default(Object), varObject, varObject2);
                invoker_op_Inequality.Invoke(default(Object));
            }
        }
        
        /// <summary>
        /// Last stub in the class: a bool-conversion stub marked Preserve, with the same body shape
        /// as the earlier conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Implicit()
        {
            {// System.Boolean UnityEngine.Object.op_Implicit(UnityEngine.Object)
                // The null operand keeps the stub independent of any real object.
                Object varObject = default(Object);
                // Converts null to false through Unity's operator.
                Boolean local_op_Implicit = (Boolean)varObject;
                // The one-parameter Object-to-Boolean invoker.
                StaticFunctionInvoker<Object, Boolean> invoker_op_Implicit = new StaticFunctionInvoker<Object, Boolean>(null);
                invoker_op_Implicit.Invoke(default(Object), varObject);
                // The leading-argument-only Invoke form, completing the pair of call shapes.
                invoker_op_Implicit.Invoke(default(Object));
            }
        }
    }
}
