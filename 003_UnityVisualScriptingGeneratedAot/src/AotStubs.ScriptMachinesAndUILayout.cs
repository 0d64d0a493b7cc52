/*
 * Keeps a fixed set of `UnityEngine.Object` operator calls and `StaticFunctionInvoker` generic
 * types referenced by the build. Each `[Preserve]` method covers one operator (implicit bool, `==`
 * or `!=`) for a scripting or UI type named in the method. The body applies that operator to
 * default `UnityEngine.Object` values. It then builds the matching closed `StaticFunctionInvoker`
 * type and calls both of its `Invoke` overloads. No method reads another's state or depends on
 * call order; the computed results are discarded, so what matters is that the code names these
 * exact operators and generic instantiations.
 */
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.UI;
using Object = UnityEngine.Object;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// `[Preserve]` stops Unity's managed code stripping from removing this method, which would
        /// also drop the operator and invoker references it contains; every method below relies on
        /// the same attribute.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
        {
            // `default(UnityEngine.Object)` is null, so both operands here are null references,
            // and `o0 != o1` below evaluates to false.
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // This resolves to `UnityEngine.Object`'s own `!=` overload, which the scripting types
            // inherit, rather than plain reference comparison.
            var r = o0 != o1;

            // The type arguments list the two parameter types first and the result type last,
            // mirroring the signature of `!=`; the constructor receives null in place of any
            // method description.
            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // A static operator has no instance, so the target argument is null; the two operands
            // follow in parameter order.
            s.Invoke(null, o0, o1);
            // This calls the overload that takes only the target, so both `Invoke` entry points of
            // this closed invoker type are referenced.
            s.Invoke(null);
        }

        /// <summary>
        /// Covers the implicit bool conversion; the body uses the operator defined on
        /// `UnityEngine.Object`, which the named type inherits, so no instance of that type is
        /// created.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The cast invokes `UnityEngine.Object`'s implicit bool operator, which yields false
            // for a null or destroyed object; with `o0` null, `r` is false.
            var r = (System.Boolean)o0;

            // With a single operand the invoker needs only two type arguments: the parameter type
            // and the bool result.
            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Passes the null target and the one operand that the conversion takes.
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `UnityEngine.Object`'s `==` treats two null operands as equal, so `r` is true here;
            // a destroyed object would also compare equal to null.
            var r = o0 == o1;

            // Equality and inequality share the same parameter and result types, so they close the
            // invoker type identically; each method still builds its own instance.
            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Same inequality call as the first stub; with both operands null, `r` is false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Same conversion as the other implicit stubs; `r` is false for the null default.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Both operands null, so the equality result is true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Inequality on two nulls returns false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The conversion tests whether the object exists, which a null default does not, so
            // `r` is false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is true because the two null operands compare equal under `UnityEngine.Object`'s
            // `==`.
            var r = o0 == o1;

            // The parameter order here matches `==`, where both operands are `UnityEngine.Object`.
            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // The inequality result is the negation of `==`; for two nulls it is false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Implicit conversion of a null object yields false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True, since both operands are the null default.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False for two null operands.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        /// <summary>
        /// The UI component stubs from here on follow the same three-operator pattern. Each body
        /// still works on `UnityEngine.Object`, because that is where these operators are declared.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The bool conversion is what code such as `if (component)` uses; for the null default
            // it gives false.
            var r = (System.Boolean)o0;

            // The parameter type is `UnityEngine.Object` rather than the named component, because
            // the conversion operator takes a `UnityEngine.Object`.
            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Equality of two null defaults evaluates to true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Inequality of two null defaults evaluates to false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Null converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Null equals null under this operator, so `r` is true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is false because the operands are equal.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The conversion returns false for the null default.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True for the two nulls.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False for the two nulls.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Null converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Both null, so `==` gives true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Both null, so `!=` gives false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Conversion of the null default gives false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is true: both operands are null.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is false: both operands are null.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The implicit operator gives false for the null default.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Two nulls compare equal, giving true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Two nulls are not unequal, giving false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        /// <summary>
        /// The layout-related stubs from here on repeat the same operator set for layout and fitter
        /// component types.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // False for the null default.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True for two null operands.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False for two null operands.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The null default converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Equality of the two nulls is true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Inequality of the two nulls is false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // False, since the object is null.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True, since both objects are null.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False, since both objects are null.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The null default converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is true for two nulls.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // `r` is false for two nulls.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Converting null gives false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Null equals null, so true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Null is not unequal to null, so false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        /// <summary>
        /// Covers the shared base layout type named here, with the same conversion, equality and
        /// inequality as its derived layout groups.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // False for the null default.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True for the two nulls.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False for the two nulls.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The conversion yields false for null.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Equality over two nulls yields true.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Inequality over two nulls yields false.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // Null converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // True, both operands null.
            var r = o0 == o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // False, both operands null.
            var r = o0 != o1;

            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            var o0 = default(UnityEngine.Object);
            // The null default converts to false.
            var r = (System.Boolean)o0;

            var s = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0);
            s.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            var o0 = default(UnityEngine.Object);
            var o1 = default(UnityEngine.Object);
            // Both operands are null, so `r` is true.
            var r = o0 == o1;

            // Built and invoked exactly as in the other equality stubs: null target, then the two
            // operands, then the target-only overload.
            var s = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            s.Invoke(null, o0, o1);
            s.Invoke(null);
        }

    }
}
