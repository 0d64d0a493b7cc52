/*
 * Keeps a fixed set of operator uses and StaticFunctionInvoker generic instantiations present in
 * built code. It covers string equality, float comparison, and the bool conversion and equality
 * operators that UnityEngine.Object declares and its subclasses inherit. Each stub is a static
 * method marked Preserve, which tells Unity's managed code stripping to keep it even when nothing
 * calls it; the class carries the same mark. Every stub has one shape: declare null or zero locals
 * of the operand types, in most cases apply the operator once and discard the result, build an
 * invoker over a null MethodInfo, then call Invoke twice. Stubs share no state and can run in any
 * order.
 */
using System.Reflection;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// String equality stub. Both operands are null, so the comparison below is string's == on
        /// null and null, which yields true. The result goes to a discard, so the only lasting
        /// effect is that the operator call appears in compiled code.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void string_op_Equality()
        {
            string left = null;
            string right = null;
            _ = left == right;
            // The invoker's generic arguments follow the operator's signature: two string operands
            // and a bool result. default(MethodInfo) is null, so no reflected method is bound
            // here. Constructing the object is still enough to name the closed type
            // StaticFunctionInvoker<string, string, bool> in the build.
            StaticFunctionInvoker<string, string, bool> invoker = new StaticFunctionInvoker<string, string, bool>(default(MethodInfo));
            // Passes null followed by both operands, matching the two-operand shape. The next line
            // passes null alone, so both call forms appear in built code for this closed type.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the same string operands and the same invoker type; only the
        /// applied operator differs. For null and null, != yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void string_op_Inequality()
        {
            string left = null;
            string right = null;
            _ = left != right;
            StaticFunctionInvoker<string, string, bool> invoker = new StaticFunctionInvoker<string, string, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unlike the string stubs, the float stubs never apply their operator directly. The only
        /// float-specific items here are the 0f locals and the invoker's generic arguments.
        /// StaticFunctionInvoker&lt;float, float, bool&gt; closes over value types, and under
        /// ahead-of-time compilation such a closed generic needs code generated for it, so naming
        /// it here puts that code in the build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_Equality()
        {
            // The operand values do not change which types are referenced. With both at 0f, ==
            // would be true, but no operator is evaluated in this stub.
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Uses the same closed invoker type as float_op_Equality. Each stub creates its own
        /// instance rather than sharing one, so every stub stands alone. With 0f and 0f, != would
        /// be false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_Inequality()
        {
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// With 0f and 0f this relation would be false, while the LessThanOrEqual stub's relation
        /// would be true. Only the values reach the invoker; the stub reads nothing back.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_LessThan()
        {
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same shape as the other float stubs. None of the six float stubs keeps a result from
        /// Invoke, so both return values are dropped here too.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_GreaterThan()
        {
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// With 0f and 0f this relation would be true. The invoker's type arguments match the four
        /// float stubs above, so this adds a call site but no new closed type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_LessThanOrEqual()
        {
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Last of the six float stubs. Its body is identical to the other five; only the method
        /// name differs, and each name is kept as a separate preserved method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void float_op_GreaterThanOrEqual()
        {
            float left = 0f;
            float right = 0f;
            StaticFunctionInvoker<float, float, bool> invoker = new StaticFunctionInvoker<float, float, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The local is typed UnityEngine.Object, not Animator, because the bool conversion and
        /// both equality operators are declared on UnityEngine.Object and inherited by its
        /// subclasses. Every stub named after a Unity type below uses this base type for the same
        /// reason. The conversion yields false for a null reference, so (bool)value here is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animator_op_Implicit()
        {
            UnityEngine.Object value = null;
            // The explicit cast selects UnityEngine.Object's implicit conversion to bool. Its
            // result is discarded, so only the operator reference remains.
            _ = (bool)value;
            // One operand and a bool result give this invoker two type arguments, one fewer than
            // the equality stubs.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            // Passes null and then the single operand, the one-operand counterpart of the
            // two-operand call in the equality stubs.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Two null UnityEngine.Object references compare through Unity's overloaded ==, which
        /// treats them as equal, so the discarded result is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animator_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            // This closed type, StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,
            // bool>, recurs in every Equality and Inequality stub that follows. The generic
            // arguments are reference types here, unlike the float closures.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub. For two null references, != yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animator_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StateMachineBehaviour derives from ScriptableObject rather than Component, yet it
        /// reaches the same UnityEngine.Object operators, so its three stubs use the same
        /// base-typed locals and invokers as Animator's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_StateMachineBehaviour_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same body as the Animator equality stub. Duplicate bodies under distinct names are each
        /// preserved in their own right.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_StateMachineBehaviour_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_StateMachineBehaviour_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Animation component stubs. The conversion, equality and inequality trio repeat the
        /// Animator pattern with identical null operands and invoker types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animation_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animation_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animation_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimationClip stubs. The cast still resolves to the conversion declared on
        /// UnityEngine.Object, since a subclass gains nothing new by the name in its stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimationClip_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimationClip_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// For null and null this inequality is false, as in every Inequality stub in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimationClip_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimatorOverrideController stubs. As in the other Unity-type groups, the implicit stub
        /// has one operand and the equality stubs two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimatorOverrideController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimatorOverrideController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AnimatorOverrideController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Avatar stubs. A null local converts to false here, as in every implicit stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Avatar_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Avatar_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Avatar_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AvatarMask stubs. Same three-stub layout, with no state carried from one stub to the
        /// next.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AvatarMask_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AvatarMask_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_AvatarMask_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Motion stubs. The invoker closures match those of every other UnityEngine.Object group,
        /// so this group adds call sites rather than new closed types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Motion_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Motion_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Motion_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// RuntimeAnimatorController stubs. Equality of two nulls is true and inequality false,
        /// matching the groups above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_RuntimeAnimatorController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_RuntimeAnimatorController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_RuntimeAnimatorController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Constraint stubs from UnityEngine.Animations start here: aim, position, rotation, scale,
        /// look-at and parent. Each group has the same three bodies on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_AimConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_AimConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_AimConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PositionConstraint conversion stub. The single-operand invoker is called first with the
        /// operand and then with null alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_PositionConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_PositionConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_PositionConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// RotationConstraint stubs. Only the method names differ from the neighbouring constraint
        /// groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_RotationConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_RotationConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_RotationConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ScaleConstraint stubs. The discard assignments keep each operator use as a statement
        /// without storing a value.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ScaleConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ScaleConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ScaleConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LookAtConstraint stubs. The operands are null, so no live Unity object is touched.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_LookAtConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_LookAtConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_LookAtConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ParentConstraint stubs, the last constraint group. Equality yields true and inequality
        /// false for the null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ParentConstraint_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ParentConstraint_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Animations_ParentConstraint_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteRenderer stubs. A null local gives false from the bool conversion, true from ==
        /// and false from !=, as in every other Unity-type group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpriteRenderer_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpriteRenderer_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpriteRenderer_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sprite stubs. The bodies are identical to SpriteRenderer's because both reach the same
        /// UnityEngine.Object operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Sprite_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Sprite_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Sprite_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Camera appears only with a conversion stub, and no equality or inequality stub follows.
        /// The body matches the other implicit stubs: a null local cast to bool, which gives false,
        /// and a two-argument invoker called with and without the operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Camera_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
    }
}
