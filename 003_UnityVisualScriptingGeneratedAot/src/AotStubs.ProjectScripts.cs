/*
 * Holds static methods whose bodies only mention three operators of UnityEngine.Object (its
 * implicit bool conversion, == and !=) together with closed StaticFunctionInvoker generic types
 * built over those same operator signatures. Because ahead-of-time compilation needs such generic
 * instantiations and operator calls to appear in compiled code, and Preserve keeps marked members
 * from Unity's code stripping, these references survive a stripped build. There are two templates.
 * The one-operand template pairs the bool cast with StaticFunctionInvoker<UnityEngine.Object,
 * bool>. The two-operand template pairs == or != with StaticFunctionInvoker<UnityEngine.Object,
 * UnityEngine.Object, bool>. The methods share no state and need no call order, and only the name
 * prefix differs between copies.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System.Runtime.InteropServices;
    using UnityEngine;
    using UnityEngine.Scripting;
    using System.Reflection;

    [global::UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's managed code stripping keeps any member marked Preserve, so this method stays in
        /// a stripped build even though its body only evaluates operators and discards the results.
        /// The op_Implicit suffix is the metadata name C# gives a user-defined implicit conversion.
        /// </summary>
        [Preserve]
        public static void ParticleCounter_op_Implicit()
        {
            // default(UnityEngine.Object) is null, so no scene object or asset has to exist. The
            // local matters only for its static type, which selects UnityEngine.Object's operator
            // on the next line.
            UnityEngine.Object instance = default(UnityEngine.Object);
            // The bool cast runs UnityEngine.Object's implicit conversion, which is true only for
            // a non-null object that has not been destroyed, so this null operand gives false. The
            // discard assignment lets the conversion stand as a statement, which a bare cast
            // cannot do in C#.
            _ = (bool)instance;
            {
                // The type arguments follow the conversion's signature: one UnityEngine.Object
                // operand, then the bool result. default(MethodInfo) is null, so no concrete
                // method is bound, and what this line contributes is the closed generic type
                // itself.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                // The argument list is one longer than the operator's parameter count: a leading
                // null, then the operand. UnityEngine.Object is a class, so the (object) casts are
                // plain reference conversions with no boxing.
                invoker.Invoke((object)null, (object)instance);
                // Calls the Invoke overload that takes only the leading null, so both Invoke forms
                // are referenced for this closed invoker type.
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// op_Equality is the metadata name of a user-defined == operator. This stub covers
        /// UnityEngine.Object's equality the way the previous one covers its bool conversion.
        /// </summary>
        [Preserve]
        public static void ParticleCounter_op_Equality()
        {
            // Both operands start as null. They must stay typed as UnityEngine.Object, because
            // with object-typed locals C# would pick built-in reference equality and Unity's
            // operator would no longer be referenced.
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // UnityEngine.Object's == treats a destroyed object as equal to null, so a destroyed
            // instance compared with null gives true. Here both sides are null, and the discarded
            // result is true.
            _ = (item == item2);
            {
                // Two UnityEngine.Object type arguments for the operands, then bool for the
                // result, give the binary counterpart of the invoker in the conversion stub.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                // A two-operand operator needs three arguments: the leading null, then item and
                // item2 in the same left-to-right order as in the comparison above.
                invoker.Invoke((object)null, (object)item, (object)item2);
                // References the short Invoke overload on the binary invoker type as well.
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// op_Inequality names a user-defined != operator. This body differs from the equality stub
        /// only in the operator on the comparison line.
        /// </summary>
        [Preserve]
        public static void ParticleCounter_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // UnityEngine.Object's != is the negation of its ==, so two null operands give false.
            // A destroyed object compared with null also gives false.
            _ = (item != item2);
            {
                // This is the same closed type as in the equality stub, since != and == take the
                // same parameter types and return the same result type.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The prefix changes but the operand type does not. This conversion stub, like the ones
        /// before it, works on UnityEngine.Object rather than on any type named by the prefix.
        /// </summary>
        [Preserve]
        public static void ParticleSystemFramerate_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            // With a live, undestroyed object the cast would give true, and with the null default
            // it gives false. Either way the value is thrown away.
            _ = (bool)instance;
            {
                // The surrounding braces only limit the invoker local to this block, and nothing
                // after the block reads it.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This equality stub's body is identical line for line to the first equality stub. A
        /// change to the binary template therefore has to be repeated in each prefixed copy.
        /// </summary>
        [Preserve]
        public static void ParticleSystemFramerate_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // Two nulls compare equal under Unity's ==, so this evaluates to true before being
            // discarded.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// No stub depends on another having run before it. This inequality stub builds its own
        /// operands and invoker from scratch.
        /// </summary>
        [Preserve]
        public static void ParticleSystemFramerate_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void ExportRenderTexture_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            // If instance were typed as object instead, this cast would become an unboxing
            // conversion, which throws on null, rather than a call to Unity's operator.
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This equality stub follows the binary template: two null locals, one comparison, and one
        /// invoker block with three generic arguments.
        /// </summary>
        [Preserve]
        public static void ExportRenderTexture_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void ExportRenderTexture_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // Worked case: with a destroyed object in item and null in item2, this gives false,
            // because Unity's == reports the two as equal.
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The method is static and parameterless, so it can be referenced without an AotStubs
        /// instance. It takes all of its inputs from the defaults declared inside.
        /// </summary>
        [Preserve]
        public static void PlaneController_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void PlaneController_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // With live objects, two references to one object give true and two distinct objects
            // give false, because Unity's == compares identity once both sides exist.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void PlaneController_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // In the same live-object cases, != gives false for two references to one object and
            // true for two distinct ones.
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The enclosing class also carries Preserve, so stripping keeps the type itself as well as
        /// each marked method.
        /// </summary>
        [Preserve]
        public static void FrontDoorTest_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                // The invoker has two type arguments here and three in the binary stubs. Across
                // the class, the count always equals the operator's operand count plus one for the
                // bool result.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void FrontDoorTest_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                // Invoke's return value is ignored here, as it is in every stub, just like the
                // operator results, so nothing flows out of these methods.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void FrontDoorTest_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// None of the steps needs a running scene or a loaded asset, because the only operand is
        /// the default null declared inside.
        /// </summary>
        [Preserve]
        public static void DuelSceneLayersController_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void DuelSceneLayersController_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // For two nulls, Unity's == agrees with plain C# reference equality: both give true.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void DuelSceneLayersController_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The operator line and the invoker block share only the operand local, which both read
        /// and neither writes, so they do not depend on each other's results.
        /// </summary>
        [Preserve]
        public static void NetworkMessagingHarnessLauncher_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void NetworkMessagingHarnessLauncher_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // Both operands are the same default null, which is the one input for which every
            // equality stub yields true.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void NetworkMessagingHarnessLauncher_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This one-operand stub has no variation beyond its name: a null operand, a bool cast that
        /// gives false, then a two-argument Invoke call and a one-argument Invoke call.
        /// </summary>
        [Preserve]
        public static void NetworkMessagingHarnessRequestPanel_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void NetworkMessagingHarnessRequestPanel_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // item and item2 are separate locals even though both hold null, because the binary
            // operator and the three-argument Invoke call each take two operand expressions.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void NetworkMessagingHarnessRequestPanel_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The cast and the invoker's bool result type describe the same operator, so they must
        /// agree. Both name bool as the conversion's result.
        /// </summary>
        [Preserve]
        public static void ScrollFadeTest_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void ScrollFadeTest_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void ScrollFadeTest_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // With both operands null, != yields false here, the opposite of the equality stub
            // just above.
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// Each template stub references exactly one operator and one closed invoker type; this one
        /// references the bool conversion and the unary invoker.
        /// </summary>
        [Preserve]
        public static void WrapperEnvironmentLauncher_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void WrapperEnvironmentLauncher_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                // The binary invoker type appears in both the equality and inequality stubs of
                // every prefix. Repeating an identical closed generic type names the same
                // instantiation again rather than adding a new one.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void WrapperEnvironmentLauncher_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The stub declares and writes no field; every value it touches lives in locals that go
        /// out of scope when it returns.
        /// </summary>
        [Preserve]
        public static void WrapperSandbox_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void WrapperSandbox_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void WrapperSandbox_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The prefix test is used as it stands. The body is still the one-operand template applied
        /// to UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void test_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void test_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // As in every equality stub, this expression resolves to UnityEngine.Object's ==
            // operator because both locals are declared with that static type.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void test_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// Despite the TMPro segment in its name, the body works only on UnityEngine.Object,
        /// exactly like the short-named stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // Only the method name differs from the other equality stubs: the operands, the
            // operator and the invoker type are all the same.
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This is another unary stub under a long prefixed name. The bool cast on its null operand
        /// yields false, as in all the others.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_LigatureSubstitutionRecord_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_LigatureSubstitutionRecord_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_LigatureSubstitutionRecord_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            // For two nulls this inequality gives false, and for a live object compared with null
            // it gives true.
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This method is picked up by stripping through its own Preserve attribute, independently
        /// of the neighbouring stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToBaseAdjustmentRecord_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToBaseAdjustmentRecord_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToBaseAdjustmentRecord_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// The body repeats the unary template: the cast resolves to UnityEngine.Object's implicit
        /// bool operator, and the invoker carries that signature as its type arguments.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToMarkAdjustmentRecord_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToMarkAdjustmentRecord_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_MarkToMarkAdjustmentRecord_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// Even under a name that mentions a character type, the operand is typed
        /// UnityEngine.Object, so the conversion referenced is Unity's base-class operator.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// Conversion stub for the DropdownEvent-suffixed name, built from the same one-operand
        /// template with the same two Invoke calls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Equality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item == item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Inequality()
        {
            UnityEngine.Object item = default(UnityEngine.Object);
            UnityEngine.Object item2 = default(UnityEngine.Object);
            _ = (item != item2);
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)item, (object)item2);
                invoker.Invoke((object)null);
            }
        }

        /// <summary>
        /// This follows the one-operand template once more: a null UnityEngine.Object operand, a
        /// bool cast that yields false, and an invoker whose two type arguments match that
        /// conversion.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Implicit()
        {
            UnityEngine.Object instance = default(UnityEngine.Object);
            _ = (bool)instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke((object)null, (object)instance);
                invoker.Invoke((object)null);
            }
        }
    }
}
