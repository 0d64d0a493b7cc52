/*
 * Holds static methods, each marked with Unity's Preserve attribute so the managed code stripper
 * keeps it, whose bodies only touch UnityEngine.Object operators and StaticFunctionInvoker
 * instantiations and return or store nothing. Each method follows one of three shapes: an implicit
 * bool conversion, an equality test or an inequality test on default UnityEngine.Object values. It
 * then builds a StaticFunctionInvoker whose type arguments match that operator's operands and bool
 * result, and calls Invoke on it twice. Whatever type the method name mentions, every body works
 * on UnityEngine.Object itself. The methods share no state and need no call order.
 */
using Unity.VisualScripting;
using System;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.Scripting;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {

        /// <summary>
        /// Inequality shape: both operands start as default, which for a reference type is null, so
        /// UnityEngine.Object's != compares null with null and r is false; r is never read
        /// afterwards.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            // Declared as UnityEngine.Object rather than the type in the method name, so the
            // operator bound below is the overload defined on UnityEngine.Object.
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            // With c1 and c2 both null, the overload treats them as the same missing object,
            // giving false here.
            var r = c1 != c2;

            // Type arguments line up with the operator above: two UnityEngine.Object operands,
            // then the bool result. The constructor gets null, and the instance is used only by
            // the two Invoke calls that follow.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // First argument is default, the other two are the null operands; the returned value
            // is discarded.
            invoker.Invoke(default, c1, c2);
            // Same invoker called with a single argument, so both argument counts of Invoke appear
            // in this method.
            invoker.Invoke(default);
        }
        /// <summary>
        /// Implicit-conversion shape: casting a UnityEngine.Object to bool runs its existence
        /// check, and the null default gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            // The explicit cast binds UnityEngine.Object's implicit bool operator; r stays unused.
            var r = (bool)c1;

            // Only two type arguments here, one UnityEngine.Object operand and the bool the
            // conversion returns, unlike the three used by the comparison methods.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Default plus the one operand, matching the two-argument form of this invoker.
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape: null == null through UnityEngine.Object's overload yields true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            // Both sides null, so r is true; swapping in a destroyed object on one side would
            // still compare equal to null under this overload.
            var r = c1 == c2;

            // Same three-argument invoker type as the inequality methods, since == and != share
            // operand and result types.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality on two null UnityEngine.Object values; identical in body to the first method,
        /// only the name differs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape again; every _op_Implicit method in this file has this same body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            // Null converts to false through the existence check.
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape on null operands, result true and discarded.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            // Constructed with null like every invoker in this file; nothing here passes a real
            // delegate or method.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; r evaluates to false for the two nulls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion to bool on a null UnityEngine.Object, yielding false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            // Two-argument invoker type for the one-operand conversion.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality between two default references; true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality between two default references; false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            // Invoke is called first with three arguments, then with one, in that order, in every
            // comparison method.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; despite the name, no ControlPlayableAsset value appears.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, UnityEngine.Object operands, result true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, UnityEngine.Object operands, result false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; the cast result is false for the null default.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; c1 == c2 holds because both are null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; c1 != c2 fails because both are null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape on a null reference, false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            // Same bool operator as every other conversion method, since the variable's static
            // type is always UnityEngine.Object.
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; the operator chosen depends on the declared type of c1 and c2, not on
        /// the name Marker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, null against null, false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape, false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; r holds false and is dropped.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; r holds true and is dropped.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; r holds false and is dropped.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            // One operand plus the bool result gives the two type arguments.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; no SignalEmitter instance is created anywhere in the body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape with null operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape with null operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape, evaluating to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, evaluating to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, evaluating to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; the invoker below takes the operand and bool types.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; the invoker below takes both operand types and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; same invoker type as the equality method before it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape, null to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, null equals null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, null differs from null is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape under a name without the namespace prefix the earlier methods carry;
        /// the body is unchanged.
        /// </summary>
        [Preserve]
        public static void TimelinePreferences_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, same body as the prefixed equality methods.
        /// </summary>
        [Preserve]
        public static void TimelinePreferences_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, same body as the prefixed inequality methods.
        /// </summary>
        [Preserve]
        public static void TimelinePreferences_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; false for the null default.
        /// </summary>
        [Preserve]
        public static void TimelineProjectSettings_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; true for two nulls.
        /// </summary>
        [Preserve]
        public static void TimelineProjectSettings_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; false for two nulls.
        /// </summary>
        [Preserve]
        public static void TimelineProjectSettings_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }

        /// <summary>
        /// From here the names mention visual scripting types, but the bodies keep the same three
        /// shapes on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            // Null cast to bool through UnityEngine.Object's operator, giving false.
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape, r true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape, r false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape on a null UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape on two null UnityEngine.Object values.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape on two null UnityEngine.Object values.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape; the result does not depend on anything outside the method.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; the result does not depend on anything outside the method.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality shape; the result does not depend on anything outside the method.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 != c2;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1, c2);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion shape, false for the default reference.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
        {
            UnityEngine.Object c1 = default;
            var r = (bool)c1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default, c1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality shape; for this name only the conversion and equality methods are present, with
        /// no inequality method after it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
        {
            UnityEngine.Object c1 = default;
            UnityEngine.Object c2 = default;
            var r = c1 == c2;

            // Three type arguments, matching the two operands and bool result of the == above.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Three-argument call with default first, then the two null operands.
            invoker.Invoke(default, c1, c2);
            // One-argument call on the same invoker, ending the method without using either
            // result.
            invoker.Invoke(default);
        }
    }
}
