/*
 * Static stub methods that each apply one operator of UnityEngine.Object and build a
 * StaticFunctionInvoker instance shaped like that operator, so both appear in compiled code. Each
 * binary stub applies == or != to two null UnityEngine.Object locals, builds an invoker typed
 * <Object, Object, bool>, and calls Invoke with a leading null plus both operands, then with null
 * alone. Each unary stub does the same with the conversion to bool and an invoker typed <Object,
 * bool>. The stubs share no state, return nothing and need no call order; the declared operand
 * type, not the method name, decides what each body references.
 */
using UnityEngine;
using System;
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] tells Unity's managed code stripping to keep this method. Without it, an
        /// uncalled static method could be removed by the linker, and with it the operator and
        /// generic references the body holds.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Equality()
        {
            // Only the declared type of these locals matters. The compiler chooses the operator
            // overload from types alone, so null values are enough and never change which method
            // is bound.
            UnityEngine.Object x9 = null;
            UnityEngine.Object xA = null;

            // C# does not allow a bare comparison as a statement, so the result goes into a local
            // that is never read. Both operands are typed UnityEngine.Object, so == binds to that
            // class's overloaded equality operator; for two nulls it yields true.
            var test9 = x9 == xA;
            // The type arguments list the two operand types and then the bool result, the same
            // shape as the binary operator above. Constructing it puts this closed generic type
            // into compiled code even though the constructor receives only null.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            // Three arguments are passed: a leading null followed by both operands in the same
            // order they appear in the comparison above.
            gen9.Invoke(null, x9, xA);
            // This one-argument call, alongside the three-argument call, references whatever
            // Invoke overload each argument count binds to on this same closed type.
            gen9.Invoke(null);
        }

        /// <summary>
        /// The inequality stub mirrors the equality stub. != is a separate operator method on
        /// UnityEngine.Object, so it needs its own reference even though the invoker type is
        /// identical.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Inequality()
        {
            UnityEngine.Object xB = null;
            UnityEngine.Object xC = null;

            // For two null operands UnityEngine.Object's != returns false, the negation of the
            // true that == gives for the same pair in the stub above.
            var testB = xB != xC;
            // This is the same closed type, StaticFunctionInvoker<Object, Object, bool>, as in the
            // equality stub. Because every binary stub builds it, removing any one stub still
            // leaves the type referenced by the others.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> genB = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            genB.Invoke(null, xB, xC);
            genB.Invoke(null);
        }

        /// <summary>
        /// Implicit stubs take a single operand, because the conversion to bool is a one-argument
        /// operator.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Implicit()
        {
            // The name xC is also a local in the inequality stub above. Locals are scoped to their
            // own method, so reusing a name across stubs has no effect.
            UnityEngine.Object xC = null;

            // A cast to bool on a UnityEngine.Object uses that class's user-defined implicit
            // conversion, and a null reference converts to false. The cast alone is not a valid
            // statement either, which is why its result is assigned.
            var testC = (bool)xC;
            // Two type arguments, the single operand type and the bool result, match the
            // conversion's one-in, one-out shape. The three-argument form used by the comparison
            // stubs would not describe this operator.
            StaticFunctionInvoker<UnityEngine.Object, bool> genC = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            // Two arguments in all, a leading null and the one operand, one fewer than the binary
            // stubs pass.
            genC.Invoke(null, xC);
            genC.Invoke(null);
        }

        /// <summary>
        /// The suffix op_Equality is the metadata name C# gives to an overloaded ==, and
        /// op_Inequality and op_Implicit likewise name != and implicit conversions. Each stub's
        /// suffix matches the operator its body applies.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Equality()
        {
            // Retyping these locals as object, or as any type without an overloaded ==, would turn
            // the comparison into a plain reference check. The stub would then no longer reference
            // UnityEngine.Object's operator.
            UnityEngine.Object xD = null;
            UnityEngine.Object xE = null;

            // UnityEngine.Object's == also counts a destroyed object as equal to null. For
            // example, comparing a destroyed object with null gives true, while two separate live
            // objects compare false.
            var testD = xD == xE;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> genD = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            genD.Invoke(null, xD, xE);
            genD.Invoke(null);
        }

        /// <summary>
        /// Like every inequality stub, this one pairs a != expression with an invoker whose type
        /// arguments are the same as in the matching equality stub.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Inequality()
        {
            UnityEngine.Object xF = null;
            UnityEngine.Object x10 = null;

            // Comparing a live object with null here would give true. Only the two-null case is
            // actually evaluated, since both locals are null.
            var testF = xF != x10;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> genF = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            genF.Invoke(null, xF, x10);
            genF.Invoke(null);
        }

        /// <summary>
        /// op_Implicit stubs cover the conversion used when a UnityEngine.Object appears directly
        /// in a condition such as if (x).
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Implicit()
        {
            UnityEngine.Object x11 = null;

            // A live object would convert to true and a null or destroyed one to false. Here the
            // operand is null, so the stored result is false.
            var test11 = (bool)x11;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen11.Invoke(null, x11);
            gen11.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Equality()
        {
            UnityEngine.Object x12 = null;
            UnityEngine.Object x13 = null;

            // var infers bool for the stored result in all three stub kinds, because ==, != and
            // the conversion each return bool.
            var test12 = x12 == x13;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen12.Invoke(null, x12, x13);
            gen12.Invoke(null);
        }

        /// <summary>
        /// To add a stub, follow the same shape. Mark it [Preserve], declare operands with the
        /// exact types whose operator should be referenced, apply the operator directly, build the
        /// invoker with matching type arguments, and call both Invoke forms.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Inequality()
        {
            UnityEngine.Object x14 = null;
            UnityEngine.Object x15 = null;

            var test14 = x14 != x15;
            // The invoker must be built before its Invoke calls, because both calls are made on
            // this instance.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen14.Invoke(null, x14, x15);
            gen14.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Implicit()
        {
            UnityEngine.Object x15 = null;

            var test15 = (bool)x15;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen15.Invoke(null, x15);
            gen15.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Equality()
        {
            UnityEngine.Object x16 = null;
            UnityEngine.Object x17 = null;

            var test16 = x16 == x17;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen16.Invoke(null, x16, x17);
            gen16.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Inequality()
        {
            UnityEngine.Object x18 = null;
            UnityEngine.Object x19 = null;

            var test18 = x18 != x19;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen18.Invoke(null, x18, x19);
            gen18.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Implicit()
        {
            // x19 was also the second operand of the previous stub. Here it is a fresh local,
            // independent of that method.
            UnityEngine.Object x19 = null;

            var test19 = (bool)x19;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen19 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen19.Invoke(null, x19);
            gen19.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Equality()
        {
            UnityEngine.Object x1A = null;
            UnityEngine.Object x1B = null;

            var test1A = x1A == x1B;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen1A = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen1A.Invoke(null, x1A, x1B);
            gen1A.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Inequality()
        {
            UnityEngine.Object x1C = null;
            UnityEngine.Object x1D = null;

            var test1C = x1C != x1D;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen1C = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen1C.Invoke(null, x1C, x1D);
            gen1C.Invoke(null);
        }

        /// <summary>
        /// Method names must stay unique within the class, because these are overload-free,
        /// parameterless static methods. A second stub with an identical name would not compile.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Implicit()
        {
            UnityEngine.Object x1D = null;

            var test1D = (bool)x1D;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen1D = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen1D.Invoke(null, x1D);
            gen1D.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Equality()
        {
            UnityEngine.Object x1E = null;
            UnityEngine.Object x1F = null;

            var test1E = x1E == x1F;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen1E = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen1E.Invoke(null, x1E, x1F);
            gen1E.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Inequality()
        {
            UnityEngine.Object x20 = null;
            UnityEngine.Object x21 = null;

            var test20 = x20 != x21;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen20.Invoke(null, x20, x21);
            gen20.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Implicit()
        {
            UnityEngine.Object x21 = null;

            var test21 = (bool)x21;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen21.Invoke(null, x21);
            gen21.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Equality()
        {
            UnityEngine.Object x22 = null;
            UnityEngine.Object x23 = null;

            var test22 = x22 == x23;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen22.Invoke(null, x22, x23);
            gen22.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Inequality()
        {
            UnityEngine.Object x24 = null;
            UnityEngine.Object x25 = null;

            var test24 = x24 != x25;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen24.Invoke(null, x24, x25);
            gen24.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Implicit()
        {
            UnityEngine.Object x25 = null;

            var test25 = (bool)x25;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen25 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen25.Invoke(null, x25);
            gen25.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Equality()
        {
            UnityEngine.Object x26 = null;
            UnityEngine.Object x27 = null;

            var test26 = x26 == x27;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen26.Invoke(null, x26, x27);
            gen26.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Inequality()
        {
            UnityEngine.Object x28 = null;
            UnityEngine.Object x29 = null;

            var test28 = x28 != x29;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen28.Invoke(null, x28, x29);
            gen28.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Implicit()
        {
            UnityEngine.Object x29 = null;

            var test29 = (bool)x29;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen29.Invoke(null, x29);
            gen29.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Equality()
        {
            UnityEngine.Object x2A = null;
            UnityEngine.Object x2B = null;

            var test2A = x2A == x2B;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen2A = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen2A.Invoke(null, x2A, x2B);
            gen2A.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Inequality()
        {
            UnityEngine.Object x2C = null;
            UnityEngine.Object x2D = null;

            var test2C = x2C != x2D;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen2C = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen2C.Invoke(null, x2C, x2D);
            gen2C.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Implicit()
        {
            UnityEngine.Object x2D = null;

            var test2D = (bool)x2D;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen2D = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen2D.Invoke(null, x2D);
            gen2D.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Equality()
        {
            UnityEngine.Object x2E = null;
            UnityEngine.Object x2F = null;

            var test2E = x2E == x2F;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen2E = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen2E.Invoke(null, x2E, x2F);
            gen2E.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Inequality()
        {
            UnityEngine.Object x30 = null;
            UnityEngine.Object x31 = null;

            var test30 = x30 != x31;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen30.Invoke(null, x30, x31);
            gen30.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Implicit()
        {
            UnityEngine.Object x31 = null;

            var test31 = (bool)x31;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen31 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen31.Invoke(null, x31);
            gen31.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Equality()
        {
            UnityEngine.Object x32 = null;
            UnityEngine.Object x33 = null;

            var test32 = x32 == x33;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen32.Invoke(null, x32, x33);
            gen32.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Inequality()
        {
            UnityEngine.Object x34 = null;
            UnityEngine.Object x35 = null;

            var test34 = x34 != x35;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen34.Invoke(null, x34, x35);
            gen34.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Implicit()
        {
            UnityEngine.Object x35 = null;

            // Removing this cast would leave only the invoker, which names the Object and bool
            // types but no longer references the conversion operator itself.
            var test35 = (bool)x35;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen35.Invoke(null, x35);
            gen35.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Equality()
        {
            UnityEngine.Object x36 = null;
            UnityEngine.Object x37 = null;

            var test36 = x36 == x37;
            // The variable is declared with its full generic type rather than var. Changing the
            // type arguments therefore means editing both sides of the assignment consistently.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen36.Invoke(null, x36, x37);
            gen36.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Inequality()
        {
            UnityEngine.Object x38 = null;
            UnityEngine.Object x39 = null;

            var test38 = x38 != x39;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen38.Invoke(null, x38, x39);
            gen38.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Implicit()
        {
            UnityEngine.Object x39 = null;

            var test39 = (bool)x39;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen39.Invoke(null, x39);
            gen39.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Equality()
        {
            UnityEngine.Object x3A = null;
            UnityEngine.Object x3B = null;

            var test3A = x3A == x3B;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen3A = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen3A.Invoke(null, x3A, x3B);
            gen3A.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Inequality()
        {
            UnityEngine.Object x3C = null;
            UnityEngine.Object x3D = null;

            var test3C = x3C != x3D;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen3C = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen3C.Invoke(null, x3C, x3D);
            gen3C.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Implicit()
        {
            UnityEngine.Object x3D = null;

            var test3D = (bool)x3D;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen3D = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen3D.Invoke(null, x3D);
            gen3D.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Equality()
        {
            UnityEngine.Object x3E = null;
            UnityEngine.Object x3F = null;

            var test3E = x3E == x3F;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen3E = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen3E.Invoke(null, x3E, x3F);
            gen3E.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Inequality()
        {
            UnityEngine.Object x40 = null;
            UnityEngine.Object x41 = null;

            var test40 = x40 != x41;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            // Both Invoke calls use the same instance, and nothing they return is stored.
            gen40.Invoke(null, x40, x41);
            gen40.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Implicit()
        {
            UnityEngine.Object x41 = null;

            var test41 = (bool)x41;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen41.Invoke(null, x41);
            gen41.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Equality()
        {
            UnityEngine.Object x42 = null;
            UnityEngine.Object x43 = null;

            var test42 = x42 == x43;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen42.Invoke(null, x42, x43);
            gen42.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Inequality()
        {
            UnityEngine.Object x44 = null;
            UnityEngine.Object x45 = null;

            var test44 = x44 != x45;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen44.Invoke(null, x44, x45);
            gen44.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Implicit()
        {
            UnityEngine.Object x45 = null;

            var test45 = (bool)x45;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen45 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen45.Invoke(null, x45);
            gen45.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Equality()
        {
            UnityEngine.Object x46 = null;
            UnityEngine.Object x47 = null;

            var test46 = x46 == x47;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen46.Invoke(null, x46, x47);
            gen46.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Inequality()
        {
            UnityEngine.Object x48 = null;
            UnityEngine.Object x49 = null;

            var test48 = x48 != x49;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            // Both calls come after the comparison line. Their order relative to each other does
            // not change what gets referenced.
            gen48.Invoke(null, x48, x49);
            gen48.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Implicit()
        {
            UnityEngine.Object x49 = null;

            var test49 = (bool)x49;
            StaticFunctionInvoker<UnityEngine.Object, bool> gen49 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            gen49.Invoke(null, x49);
            gen49.Invoke(null);
        }

        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Equality()
        {
            UnityEngine.Object x4A = null;
            UnityEngine.Object x4B = null;

            var test4A = x4A == x4B;
            // Swapping the operand order would reference the same operator, because both operands
            // share the type UnityEngine.Object.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> gen4A = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            gen4A.Invoke(null, x4A, x4B);
            gen4A.Invoke(null);
        }
    }
}
