/*
 * Makes the comparison and conversion operators of Unity objects from the Input System, TextMesh
 * Pro and CalriRix namespaces appear as concrete calls, so Visual Scripting can reach them in
 * ahead-of-time builds. Each preserved static method sets up default arguments and applies one
 * operator directly. It then names the same signature again through a StaticFunctionInvoker whose
 * type parameters copy the operator's parameter and result types. No method shares state with
 * another and every result is discarded, so the methods can run in any order. What matters is
 * which types, operators and invoker instantiations they name.
 */
using CalriRix;
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.OnScreen;
using UnityEngine.InputSystem.UI;
using UnityEngine.InputSystem.XR;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute keeps this method through Unity's code stripping. Without it, the
        /// stripper could drop the whole body, and with it the operator and invoker references the
        /// body exists to hold.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CalriRix_SelectableTabNavigation_op_Equality()
        {
            // default for a reference type is null, so both operands start as null and no live
            // scene object is needed to name the operator.
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            // With two null operands, Unity's overloaded == yields true. The discard keeps the
            // operator call in the body while dropping a value that nothing reads.
            _ = arg0 == arg1;
            // The type arguments mirror the operator: two UnityEngine.Object parameters and a bool
            // result. The MethodInfo handed to the constructor is null, so this invoker is bound
            // to no method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            // The first argument is the target instance, which is null because operators are
            // static. arg0 and arg1 then follow in the operator's parameter order.
            invoker.Invoke(null, arg0, arg1);
            // Calls the overload that takes only the target, so that overload is also referenced
            // for this generic instantiation. It neither reads nor depends on the call above.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality method above, with != in place of ==. The part after the last
        /// underscore is the operator's metadata name, op_Inequality, which keeps the method names
        /// of one type apart.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CalriRix_SelectableTabNavigation_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            // For two null operands, != yields false, the negation of the true that == gives for
            // the same pair.
            _ = arg0 != arg1;
            // This is the same instantiation as in the equality method, because both operators
            // take two UnityEngine.Object values and return bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion is UnityEngine.Object to bool, declared on UnityEngine.Object and
        /// inherited. That is why the argument is typed as the base class rather than as the type
        /// in the method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            // The cast selects Unity's bool conversion. For the null default it yields false, the
            // same answer Unity gives for an object that has been destroyed.
            _ = (bool)arg0;
            // With one parameter plus the result, this uses the two-type-argument form of
            // StaticFunctionInvoker instead of the three-argument form used for comparisons.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            // Static target null, then the single operand. The single-argument shape must match
            // the invoker's one parameter type.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for this type resolves to UnityEngine.Object's overload, so the stub names the
        /// base-class operator with base-class arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            // Both operands are null here, so the comparison evaluates to true. It is kept only
            // for the reference it creates.
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for the same type. Together with the two methods above, it covers the three
        /// operators this type inherits.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unlike the other conversions, this one is declared by InputActionReference itself and
        /// produces an InputAction. Both generic arguments therefore use those concrete types
        /// instead of UnityEngine.Object and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Implicit()
        {
            UnityEngine.InputSystem.InputActionReference arg0 = default;
            // Applies the reference-to-action conversion on the default value. The resulting
            // action is discarded without being read.
            _ = (UnityEngine.InputSystem.InputAction)arg0;
            // The result type is InputAction rather than bool, which makes this a distinct invoker
            // instantiation from every other one in the class.
            StaticFunctionInvoker<UnityEngine.InputSystem.InputActionReference, UnityEngine.InputSystem.InputAction> invoker = new StaticFunctionInvoker<UnityEngine.InputSystem.InputActionReference, UnityEngine.InputSystem.InputAction>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The _0 suffix keeps this name apart from the previous method, because
        /// InputActionReference has two op_Implicit entries: the one to InputAction and the
        /// inherited one to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Implicit_0()
        {
            UnityEngine.Object arg0 = default;
            // This is the inherited Object-to-bool conversion, which gives false for the null
            // default, in contrast to the InputAction conversion named just above.
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// InputActionReference equality falls back to UnityEngine.Object's operator. Its stub is
        /// therefore identical in shape to the InputActionAsset one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This completes the four operator methods for InputActionReference: two conversions,
        /// equality and inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Adding another UnityEngine.Object subclass means copying this shape and changing only
        /// the method name, since the inherited operators keep UnityEngine.Object argument types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            // For the null default the conversion gives false. A live settings object would give
            // true.
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The equality comparison for InputSettings uses the same two-null pair, which evaluates
        /// to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for InputSettings, evaluating to false for the two null defaults.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Most types here get three methods in the fixed order Implicit, Equality, Inequality.
        /// Keeping that order makes a missing or duplicated entry easy to spot.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            // Unity's bool conversion also returns false for a destroyed component, so this
            // conversion is where that null-like check is named.
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Typed as UnityEngine.Object because PlayerInput inherits its == rather than declaring
        /// its own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The inequality result is not stored. The statement and the two invoker calls below stand
        /// independent of each other.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for PlayerInputManager, following the inherited bool pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The comparison for PlayerInputManager resolves to the base-class equality on two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for PlayerInputManager, false for its two null defaults.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The type named here lives in the XR namespace imported at the top. The operator itself
        /// is still the UnityEngine.Object one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TrackedPoseDriver, in the same three-method order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The UI namespace types start here and repeat the inherited three operators unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for InputSystemUIInputModule. The invoker type is shared with every other
        /// comparison stub in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for MultiplayerEventSystem, with null mapping to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for MultiplayerEventSystem, true for the two null defaults.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for MultiplayerEventSystem, false for the two null defaults.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for TrackedDeviceRaycaster, using the same two-type-argument invoker as other
        /// bool conversions.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TrackedDeviceRaycaster.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TrackedDeviceRaycaster.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for VirtualMouseInput. A single Object argument with static target null is
        /// passed to the invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for VirtualMouseInput.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for VirtualMouseInput.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The OnScreen namespace types begin here. Their operators are still inherited from
        /// UnityEngine.Object, so the argument types do not change.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for OnScreenButton, in the standard two-Object, bool-result shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for OnScreenButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for OnScreenControl, giving false on its null default.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for OnScreenControl.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for OnScreenControl.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for OnScreenStick.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for OnScreenStick, true for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for OnScreenStick, false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The name uses the EnhancedTouch namespace, which has no using directive at the top. This
        /// compiles because the body refers only to UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TouchSimulation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TouchSimulation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The TextMesh Pro types begin here and repeat the inherited operator set, so the TMPro
        /// using directive is not needed by these bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TMP_Asset, with two null operands comparing true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TMP_Asset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for TMP_ColorGradient. The null default converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TMP_ColorGradient.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TMP_ColorGradient.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for TMP_Dropdown, named in the type_op_Implicit form used for every entry.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TMP_Dropdown.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for TMP_Dropdown.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion for TMP_FontAsset. As elsewhere, the argument is UnityEngine.Object because
        /// the conversion is inherited.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            _ = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for TMP_FontAsset, with two null UnityEngine.Object operands comparing true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            _ = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            // The target-only overload is called last here too. Dropping it would leave only the
            // argument-taking overload referenced for this type's equality.
            invoker.Invoke(null);
        }
    }
}
