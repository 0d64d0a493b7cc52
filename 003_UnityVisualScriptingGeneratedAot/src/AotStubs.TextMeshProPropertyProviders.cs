/*
 * Keeps UnityEngine.Object's equality, inequality and truth-test operators in the build, along
 * with the StaticFunctionInvoker instantiations that wrap them, by naming them in fifty static
 * stubs that nothing here calls. The stubs are grouped by the provider type in their names. The
 * first group has only equality and inequality, and each of the sixteen after it adds an
 * op_Implicit truth test. Every stub runs the same steps: declare default operands, apply the
 * operator, build an invoker with a null method, then call its argument-taking and argument-less
 * Invoke. Stubs share no state and return nothing, so their order carries no meaning.
 */
using UnityEngine.Scripting; 
using Unity.VisualScripting.FullSerializer; 
#pragma warning disable 219, 162 
namespace Unity.VisualScripting.Generated.Aot
{
/// <summary>
/// [Preserve] on the class and on every method tells Unity's managed code stripping to keep them
/// even though nothing here calls them. Removing it lets the linker drop the stubs, and with them
/// the only references that keep these operators and invoker instantiations in the build.
/// </summary>
[Preserve]
public partial class AotStubs
{
    /// <summary>
    /// The name mentions TMP_Dropdown.OptionDataList, but both operands and the invoker are typed
    /// UnityEngine.Object. So the operator kept here is UnityEngine.Object's equality, and the same
    /// holds for every stub below regardless of the type in its name.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Equality ()
    {
// Both operands are default(UnityEngine.Object), which is null. Their values are irrelevant; the
// declared type is what picks the overloaded operator, so changing it to another type would keep a
// different operator.
UnityEngine.Object c0 = default(UnityEngine.Object);
// Declaring both operands as typed locals is what steers overload resolution to
// UnityEngine.Object's operator; two bare null literals compared directly would not call it at
// all.
UnityEngine.Object c1 = default(UnityEngine.Object);
// This binds to UnityEngine.Object's overloaded operator ==, not plain reference equality, so that
// operator gets a direct reference. With both sides null, b0 is true.
bool b0 = c0==c1;
// The invoker is built with a null method because only its closed generic type matters. Naming
// StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> in compiled code makes the
// ahead-of-time compiler emit that instantiation, which cannot be generated later at runtime when
// a visual script asks for it by reflection.
var o2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
// Passing two typed arguments keeps the argument-taking Invoke overload for this generic
// instantiation. The boxed result is discarded.
System.Object ret2 = o2.Invoke(null, c0, c1);
// Neither result is read afterwards. The cast changes nothing, since ret2 is already
// System.Object.
var r2 = (System.Object)ret2;
// The argument-less Invoke is a separate overload, called only so that it is compiled for this
// instantiation too. Its result is never examined.
System.Object ret3 = o2.Invoke(null);
// The method is void, so none of b0, r2 or r3 leaves it; the stub's whole effect on the build lies
// in the operators and generic methods it references, not in anything it computes.
var r3 = (System.Object)ret3;
    }
    
    /// <summary>
    /// The OptionDataList group stops at this pair. Unlike each later group it has no op_Implicit
    /// stub, so the one-parameter invoker type is first named in the FontWeightPair group below.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Inequality ()
    {
// Local names share one counter across the class, so c4 picks up right after ret3 of the equality
// stub. Names are scoped to their method, so reusing them in another stub would still compile.
UnityEngine.Object c4 = default(UnityEngine.Object);
UnityEngine.Object c5 = default(UnityEngine.Object);
// Binds to UnityEngine.Object's operator !=. With two nulls, b1 is false, the opposite of b0
// above.
bool b1 = c4!=c5;
// Same closed type as the equality stub's invoker. The ahead-of-time compiler needs it only once,
// but each stub names it again so that any one stub kept on its own is still complete.
var o6 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
// Operands go in the order the operator saw them, c4 then c5, lining up with the invoker's first
// and second type arguments; the leading null fills Invoke's first parameter ahead of them.
System.Object ret6 = o6.Invoke(null, c4, c5);
var r6 = (System.Object)ret6;
// Swapping this call with the one above would keep the same methods, since what survives stripping
// depends on what is referenced, not on the order the calls appear in.
System.Object ret7 = o6.Invoke(null);
var r7 = (System.Object)ret7;
    }
    
    /// <summary>
    /// TMP_FontWeightPair group: the truth test, then equality and inequality, all on
    /// UnityEngine.Object operands, following the same three-stub pattern as above.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Implicit ()
    {
// An op_Implicit stub has a single operand, so it declares one local where the equality and
// inequality stubs declare two.
UnityEngine.Object c8 = default(UnityEngine.Object);
// An explicit cast still goes through UnityEngine.Object's implicit conversion to bool, which is
// what the op_Implicit stubs keep. For the null c8, b2 is false.
bool b2 = (bool)c8;
// Two type arguments here, one parameter and the bool result, matching a conversion that takes a
// single operand.
var o9 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// The same c8 that fed the cast is passed here, so the direct conversion and the invoker call are
// handed the identical null operand.
System.Object ret9 = o9.Invoke(null, c8);
// r9 and ret9 refer to the same object after the cast; this same pair of locals follows every
// Invoke call in every stub of the class.
var r9 = (System.Object)ret9;
// As in the first stub, the argument-less overload is kept alongside the one-argument call above
// it.
System.Object ret10 = o9.Invoke(null);
// Here the invoker gets no operand at all. The call compiles against the same one-parameter closed
// type, so it adds no new instantiation, only a second method of it.
var r10 = (System.Object)ret10;
    }
    
    /// <summary>
    /// For null operands this group's results are b2 false, b3 true and b4 false. Only equality
    /// reports true, since two nulls count as equal and a null converts to false.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Equality ()
    {
// No object is allocated for either operand; a default value is enough because nothing reads the
// operator's result.
UnityEngine.Object c11 = default(UnityEngine.Object);
UnityEngine.Object c12 = default(UnityEngine.Object);
bool b3 = c11==c12;
// Though written with var, o13 still has the exact closed type
// StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>, so inference names the same
// instantiation an explicit declaration would.
var o13 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret13 = o13.Invoke(null, c11, c12);
var r13 = (System.Object)ret13;
System.Object ret14 = o13.Invoke(null);
// Each comparison stub ends with this argument-less call on the two-operand invoker, just as the
// truth-test stubs do on theirs, so both closed types have both Invoke overloads referenced.
var r14 = (System.Object)ret14;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Inequality ()
    {
UnityEngine.Object c15 = default(UnityEngine.Object);
UnityEngine.Object c16 = default(UnityEngine.Object);
bool b4 = c15!=c16;
// Each stub creates its own invoker rather than sharing one through a field, so no instance
// outlives the method and no stub depends on another having run first.
var o17 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret17 = o17.Invoke(null, c15, c16);
var r17 = (System.Object)ret17;
System.Object ret18 = o17.Invoke(null);
var r18 = (System.Object)ret18;
    }
    
    /// <summary>
    /// TMP_InputField.OnChangeEvent group: the same truth test, equality and inequality stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Implicit ()
    {
// The OnChangeEvent truth test repeats the FontWeightPair one line for line; only the local
// numbers differ, running from c19 to ret21.
UnityEngine.Object c19 = default(UnityEngine.Object);
// With c19 null, b5 is false, the same as b2 in the FontWeightPair group.
bool b5 = (bool)c19;
var o20 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret20 = o20.Invoke(null, c19);
var r20 = (System.Object)ret20;
// Each stub repeats both Invoke calls, so removing one stub does not drop an overload that another
// stub still relies on.
System.Object ret21 = o20.Invoke(null);
var r21 = (System.Object)ret21;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Equality ()
    {
UnityEngine.Object c22 = default(UnityEngine.Object);
UnityEngine.Object c23 = default(UnityEngine.Object);
// b6 is true, as b0 and b3 were; every equality stub compares two nulls and so gets the same true.
bool b6 = c22==c23;
// Four earlier stubs, through o2, o6, o13 and o17, already named this closed type. Repeating it
// adds no new instantiation, only another reference to the same one.
var o24 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret24 = o24.Invoke(null, c22, c23);
var r24 = (System.Object)ret24;
System.Object ret25 = o24.Invoke(null);
var r25 = (System.Object)ret25;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Inequality ()
    {
UnityEngine.Object c26 = default(UnityEngine.Object);
UnityEngine.Object c27 = default(UnityEngine.Object);
// b7 is false. Across the class every inequality stub yields false and every equality stub yields
// true, because all operands are null.
bool b7 = c26!=c27;
var o28 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret28 = o28.Invoke(null, c26, c27);
var r28 = (System.Object)ret28;
System.Object ret29 = o28.Invoke(null);
// ret29 closes the OnChangeEvent group; its number, 29, sits one below c30, where SelectionEvent
// begins.
var r29 = (System.Object)ret29;
    }
    
    /// <summary>
    /// TMP_InputField.SelectionEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Implicit ()
    {
// A full group spans eleven numbers. The truth test takes three (c30, then o31 and ret31 sharing
// 31, then ret32) and each comparison takes four, so SelectionEvent runs from c30 to ret40.
UnityEngine.Object c30 = default(UnityEngine.Object);
bool b8 = (bool)c30;
var o31 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// The one-argument Invoke gets c30 just as the cast did. Any other UnityEngine.Object value would
// reference the same overload, since the argument's declared type, not its value, picks it.
System.Object ret31 = o31.Invoke(null, c30);
var r31 = (System.Object)ret31;
System.Object ret32 = o31.Invoke(null);
var r32 = (System.Object)ret32;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Equality ()
    {
UnityEngine.Object c33 = default(UnityEngine.Object);
UnityEngine.Object c34 = default(UnityEngine.Object);
// b9 is true for the two nulls, mirroring b10 below, which is false.
bool b9 = c33==c34;
var o35 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret35 = o35.Invoke(null, c33, c34);
var r35 = (System.Object)ret35;
System.Object ret36 = o35.Invoke(null);
var r36 = (System.Object)ret36;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Inequality ()
    {
UnityEngine.Object c37 = default(UnityEngine.Object);
UnityEngine.Object c38 = default(UnityEngine.Object);
// c37 != c38 evaluates false for two nulls, so b10 is the negation of b9 in the stub above.
bool b10 = c37!=c38;
var o39 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret39 = o39.Invoke(null, c37, c38);
var r39 = (System.Object)ret39;
System.Object ret40 = o39.Invoke(null);
var r40 = (System.Object)ret40;
    }
    
    /// <summary>
    /// TMP_InputField.SubmitEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Implicit ()
    {
// SubmitEvent begins at c41, eleven numbers after SelectionEvent's c30, as the per-group count
// predicts.
UnityEngine.Object c41 = default(UnityEngine.Object);
// For the null c41 the conversion gives false, so b11 is false.
bool b11 = (bool)c41;
var o42 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret42 = o42.Invoke(null, c41);
var r42 = (System.Object)ret42;
System.Object ret43 = o42.Invoke(null);
var r43 = (System.Object)ret43;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Equality ()
    {
UnityEngine.Object c44 = default(UnityEngine.Object);
UnityEngine.Object c45 = default(UnityEngine.Object);
bool b12 = c44==c45;
// Both operands go to Invoke as plain arguments, not by ref, so c44 and c45 still hold null after
// the calls whatever Invoke does with them.
var o46 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret46 = o46.Invoke(null, c44, c45);
var r46 = (System.Object)ret46;
System.Object ret47 = o46.Invoke(null);
var r47 = (System.Object)ret47;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Inequality ()
    {
UnityEngine.Object c48 = default(UnityEngine.Object);
UnityEngine.Object c49 = default(UnityEngine.Object);
// b13 is false, the last comparison result of the SubmitEvent group.
bool b13 = c48!=c49;
var o50 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret50 = o50.Invoke(null, c48, c49);
var r50 = (System.Object)ret50;
System.Object ret51 = o50.Invoke(null);
var r51 = (System.Object)ret51;
    }
    
    /// <summary>
    /// TMP_InputField.TextSelectionEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Implicit ()
    {
// TextSelectionEvent starts at c52, which is 41 plus 11. Its three stubs keep the truth test,
// equality and inequality order that every full group uses.
UnityEngine.Object c52 = default(UnityEngine.Object);
bool b14 = (bool)c52;
var o53 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// The invoker receives c52 on the first call and nothing on the second, the same two call shapes
// every truth-test stub uses.
System.Object ret53 = o53.Invoke(null, c52);
var r53 = (System.Object)ret53;
System.Object ret54 = o53.Invoke(null);
var r54 = (System.Object)ret54;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Equality ()
    {
UnityEngine.Object c55 = default(UnityEngine.Object);
UnityEngine.Object c56 = default(UnityEngine.Object);
// b15 is true for the two null operands.
bool b15 = c55==c56;
var o57 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret57 = o57.Invoke(null, c55, c56);
var r57 = (System.Object)ret57;
System.Object ret58 = o57.Invoke(null);
// ret58 and r58 use one number for both locals, as each Invoke result and its cast copy do
// throughout.
var r58 = (System.Object)ret58;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Inequality ()
    {
UnityEngine.Object c59 = default(UnityEngine.Object);
UnityEngine.Object c60 = default(UnityEngine.Object);
// b16 is false, so the group's three results are again false, true, false in declaration order.
bool b16 = c59!=c60;
var o61 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret61 = o61.Invoke(null, c59, c60);
var r61 = (System.Object)ret61;
System.Object ret62 = o61.Invoke(null);
var r62 = (System.Object)ret62;
    }
    
    /// <summary>
    /// TMP_InputField.TouchScreenKeyboardEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Implicit ()
    {
// c63 follows from the counter: eight numbers for the two-stub OptionDataList group plus eleven
// for each of the five full groups before this one, 8 + 5 × 11 = 63.
UnityEngine.Object c63 = default(UnityEngine.Object);
bool b17 = (bool)c63;
var o64 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// Passing c63 keeps the one-argument overload of the same closed type that o9 first referenced in
// the FontWeightPair group.
System.Object ret64 = o64.Invoke(null, c63);
var r64 = (System.Object)ret64;
System.Object ret65 = o64.Invoke(null);
var r65 = (System.Object)ret65;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Equality ()
    {
UnityEngine.Object c66 = default(UnityEngine.Object);
UnityEngine.Object c67 = default(UnityEngine.Object);
// b18 is true for two nulls.
bool b18 = c66==c67;
// o68 is the two-operand closed type once more; every equality and inequality stub in the class
// names this one type and no other.
var o68 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret68 = o68.Invoke(null, c66, c67);
var r68 = (System.Object)ret68;
System.Object ret69 = o68.Invoke(null);
var r69 = (System.Object)ret69;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Inequality ()
    {
UnityEngine.Object c70 = default(UnityEngine.Object);
UnityEngine.Object c71 = default(UnityEngine.Object);
// b19 is false, closing the TouchScreenKeyboardEvent group with the same false, true, false
// pattern.
bool b19 = c70!=c71;
var o72 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret72 = o72.Invoke(null, c70, c71);
var r72 = (System.Object)ret72;
System.Object ret73 = o72.Invoke(null);
var r73 = (System.Object)ret73;
    }
    
    /// <summary>
    /// TMP_SpriteCharacter group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Implicit ()
    {
// SpriteCharacter opens at c74, which is 63 + 11, one full group later.
UnityEngine.Object c74 = default(UnityEngine.Object);
// The null c74 converts to false, giving b20 false.
bool b20 = (bool)c74;
var o75 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret75 = o75.Invoke(null, c74);
var r75 = (System.Object)ret75;
System.Object ret76 = o75.Invoke(null);
var r76 = (System.Object)ret76;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Equality ()
    {
UnityEngine.Object c77 = default(UnityEngine.Object);
UnityEngine.Object c78 = default(UnityEngine.Object);
// b21 is true, like every other equality result.
bool b21 = c77==c78;
var o79 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret79 = o79.Invoke(null, c77, c78);
var r79 = (System.Object)ret79;
System.Object ret80 = o79.Invoke(null);
var r80 = (System.Object)ret80;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Inequality ()
    {
UnityEngine.Object c81 = default(UnityEngine.Object);
UnityEngine.Object c82 = default(UnityEngine.Object);
// b22 is false, like every other inequality result.
bool b22 = c81!=c82;
var o83 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret83 = o83.Invoke(null, c81, c82);
var r83 = (System.Object)ret83;
System.Object ret84 = o83.Invoke(null);
var r84 = (System.Object)ret84;
    }
    
    /// <summary>
    /// TMP_SpriteGlyph group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Implicit ()
    {
// SpriteGlyph opens at c85, which is 74 + 11; its body matches SpriteCharacter's apart from the
// numbers.
UnityEngine.Object c85 = default(UnityEngine.Object);
bool b23 = (bool)c85;
var o86 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// c85 is passed once to the one-argument Invoke and not to the argument-less call after it.
System.Object ret86 = o86.Invoke(null, c85);
var r86 = (System.Object)ret86;
System.Object ret87 = o86.Invoke(null);
var r87 = (System.Object)ret87;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Equality ()
    {
UnityEngine.Object c88 = default(UnityEngine.Object);
UnityEngine.Object c89 = default(UnityEngine.Object);
// The operator line and the invoker lines reference different things, the operator itself and the
// invoker's generic methods, so each keeps something the other does not.
bool b24 = c88==c89;
var o90 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret90 = o90.Invoke(null, c88, c89);
var r90 = (System.Object)ret90;
System.Object ret91 = o90.Invoke(null);
// The argument-less call is made on o90 after the two-argument one; both go through the same
// invoker instance, built with a null method.
var r91 = (System.Object)ret91;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Inequality ()
    {
UnityEngine.Object c92 = default(UnityEngine.Object);
UnityEngine.Object c93 = default(UnityEngine.Object);
// b25 is false for two nulls.
bool b25 = c92!=c93;
var o94 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret94 = o94.Invoke(null, c92, c93);
var r94 = (System.Object)ret94;
System.Object ret95 = o94.Invoke(null);
var r95 = (System.Object)ret95;
    }
    
    /// <summary>
    /// TMP_Style group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Implicit ()
    {
// TMP_Style opens at c96, which is 85 + 11.
UnityEngine.Object c96 = default(UnityEngine.Object);
// b26 is false; each op_Implicit stub in the class gives false, since every operand it converts is
// null.
bool b26 = (bool)c96;
var o97 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret97 = o97.Invoke(null, c96);
var r97 = (System.Object)ret97;
System.Object ret98 = o97.Invoke(null);
var r98 = (System.Object)ret98;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Equality ()
    {
UnityEngine.Object c99 = default(UnityEngine.Object);
UnityEngine.Object c100 = default(UnityEngine.Object);
// b27 is true for two nulls.
bool b27 = c99==c100;
var o101 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret101 = o101.Invoke(null, c99, c100);
var r101 = (System.Object)ret101;
System.Object ret102 = o101.Invoke(null);
var r102 = (System.Object)ret102;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Inequality ()
    {
UnityEngine.Object c103 = default(UnityEngine.Object);
UnityEngine.Object c104 = default(UnityEngine.Object);
// b28 is false, ending the last group whose name carries the TMP_ prefix.
bool b28 = c103!=c104;
var o105 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret105 = o105.Invoke(null, c103, c104);
var r105 = (System.Object)ret105;
System.Object ret106 = o105.Invoke(null);
var r106 = (System.Object)ret106;
    }
    
    /// <summary>
    /// TextAlignmentOptions group. The operands stay UnityEngine.Object here too, not the type in
    /// the name.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Implicit ()
    {
// c107, which is 96 + 11, is declared exactly as in the TMP_ groups, so the conversion kept here
// is the same one every other truth-test stub keeps.
UnityEngine.Object c107 = default(UnityEngine.Object);
bool b29 = (bool)c107;
var o108 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret108 = o108.Invoke(null, c107);
var r108 = (System.Object)ret108;
System.Object ret109 = o108.Invoke(null);
var r109 = (System.Object)ret109;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Equality ()
    {
UnityEngine.Object c110 = default(UnityEngine.Object);
UnityEngine.Object c111 = default(UnityEngine.Object);
// b30 is true, and b31 in the next stub is false, as in every group.
bool b30 = c110==c111;
var o112 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret112 = o112.Invoke(null, c110, c111);
var r112 = (System.Object)ret112;
System.Object ret113 = o112.Invoke(null);
var r113 = (System.Object)ret113;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Inequality ()
    {
UnityEngine.Object c114 = default(UnityEngine.Object);
UnityEngine.Object c115 = default(UnityEngine.Object);
// c114 and c115 are both null, so this != yields false in b31.
bool b31 = c114!=c115;
var o116 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret116 = o116.Invoke(null, c114, c115);
var r116 = (System.Object)ret116;
System.Object ret117 = o116.Invoke(null);
var r117 = (System.Object)ret117;
    }
    
    /// <summary>
    /// VerticalAlignmentOptions group, which likewise uses UnityEngine.Object operands.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Implicit ()
    {
// VerticalAlignmentOptions opens at c118, which is 107 + 11, and is the last group named under
// TMPro.
UnityEngine.Object c118 = default(UnityEngine.Object);
bool b32 = (bool)c118;
var o119 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
// c118 goes to the one-argument call, and the argument-less call follows on the same o119.
System.Object ret119 = o119.Invoke(null, c118);
var r119 = (System.Object)ret119;
System.Object ret120 = o119.Invoke(null);
var r120 = (System.Object)ret120;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Equality ()
    {
UnityEngine.Object c121 = default(UnityEngine.Object);
UnityEngine.Object c122 = default(UnityEngine.Object);
// b33 is true for two nulls.
bool b33 = c121==c122;
var o123 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret123 = o123.Invoke(null, c121, c122);
var r123 = (System.Object)ret123;
System.Object ret124 = o123.Invoke(null);
var r124 = (System.Object)ret124;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Inequality ()
    {
UnityEngine.Object c125 = default(UnityEngine.Object);
UnityEngine.Object c126 = default(UnityEngine.Object);
// b34 is false. After this stub the group names move from TMPro to UnityEngine types, while the
// bodies stay identical.
bool b34 = c125!=c126;
var o127 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret127 = o127.Invoke(null, c125, c126);
var r127 = (System.Object)ret127;
System.Object ret128 = o127.Invoke(null);
var r128 = (System.Object)ret128;
    }
    
    /// <summary>
    /// AnimationCurve group, with the same three stubs on UnityEngine.Object.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_AnimationCurve_op_Implicit ()
    {
// AnimationCurve opens at c129, which is 118 + 11, so the counter shows that no stub number was
// skipped between groups.
UnityEngine.Object c129 = default(UnityEngine.Object);
bool b35 = (bool)c129;
var o130 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret130 = o130.Invoke(null, c129);
var r130 = (System.Object)ret130;
System.Object ret131 = o130.Invoke(null);
var r131 = (System.Object)ret131;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_AnimationCurve_op_Equality ()
    {
UnityEngine.Object c132 = default(UnityEngine.Object);
UnityEngine.Object c133 = default(UnityEngine.Object);
// b36 is true, mirroring b37 below, which is false.
bool b36 = c132==c133;
var o134 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret134 = o134.Invoke(null, c132, c133);
var r134 = (System.Object)ret134;
System.Object ret135 = o134.Invoke(null);
var r135 = (System.Object)ret135;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_AnimationCurve_op_Inequality ()
    {
UnityEngine.Object c136 = default(UnityEngine.Object);
UnityEngine.Object c137 = default(UnityEngine.Object);
// The argument order c136, c137 matches the operator call, as in every comparison stub.
bool b37 = c136!=c137;
var o138 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret138 = o138.Invoke(null, c136, c137);
var r138 = (System.Object)ret138;
System.Object ret139 = o138.Invoke(null);
var r139 = (System.Object)ret139;
    }
    
    /// <summary>
    /// Audio.IAudioGenerator.Serializable group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Implicit ()
    {
// Audio.IAudioGenerator.Serializable opens at c140, which is 129 + 11, with the same op_Implicit,
// op_Equality, op_Inequality order.
UnityEngine.Object c140 = default(UnityEngine.Object);
// For the null c140, b38 is false.
bool b38 = (bool)c140;
var o141 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret141 = o141.Invoke(null, c140);
var r141 = (System.Object)ret141;
System.Object ret142 = o141.Invoke(null);
var r142 = (System.Object)ret142;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Equality ()
    {
UnityEngine.Object c143 = default(UnityEngine.Object);
UnityEngine.Object c144 = default(UnityEngine.Object);
// b39 is true here, and b40 below is false.
bool b39 = c143==c144;
var o145 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret145 = o145.Invoke(null, c143, c144);
var r145 = (System.Object)ret145;
System.Object ret146 = o145.Invoke(null);
var r146 = (System.Object)ret146;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Inequality ()
    {
UnityEngine.Object c147 = default(UnityEngine.Object);
UnityEngine.Object c148 = default(UnityEngine.Object);
bool b40 = c147!=c148;
var o149 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret149 = o149.Invoke(null, c147, c148);
var r149 = (System.Object)ret149;
System.Object ret150 = o149.Invoke(null);
var r150 = (System.Object)ret150;
    }
    
    /// <summary>
    /// EventTrigger.TriggerEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Implicit ()
    {
// EventTrigger.TriggerEvent opens at c151, which is 140 + 11.
UnityEngine.Object c151 = default(UnityEngine.Object);
// b41 is false for the null c151, like every truth test in the class.
bool b41 = (bool)c151;
var o152 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret152 = o152.Invoke(null, c151);
var r152 = (System.Object)ret152;
System.Object ret153 = o152.Invoke(null);
var r153 = (System.Object)ret153;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Equality ()
    {
UnityEngine.Object c154 = default(UnityEngine.Object);
UnityEngine.Object c155 = default(UnityEngine.Object);
// b42 is true here, and b43 below is false.
bool b42 = c154==c155;
var o156 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret156 = o156.Invoke(null, c154, c155);
var r156 = (System.Object)ret156;
System.Object ret157 = o156.Invoke(null);
var r157 = (System.Object)ret157;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Inequality ()
    {
UnityEngine.Object c158 = default(UnityEngine.Object);
UnityEngine.Object c159 = default(UnityEngine.Object);
bool b43 = c158!=c159;
var o160 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret160 = o160.Invoke(null, c158, c159);
var r160 = (System.Object)ret160;
System.Object ret161 = o160.Invoke(null);
var r161 = (System.Object)ret161;
    }
    
    /// <summary>
    /// Events.UnityEvent group, with the same three stubs.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Implicit ()
    {
// Events.UnityEvent opens at c162, which is 151 + 11.
UnityEngine.Object c162 = default(UnityEngine.Object);
bool b44 = (bool)c162;
var o163 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret163 = o163.Invoke(null, c162);
var r163 = (System.Object)ret163;
System.Object ret164 = o163.Invoke(null);
var r164 = (System.Object)ret164;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Equality ()
    {
UnityEngine.Object c165 = default(UnityEngine.Object);
UnityEngine.Object c166 = default(UnityEngine.Object);
bool b45 = c165==c166;
var o167 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret167 = o167.Invoke(null, c165, c166);
var r167 = (System.Object)ret167;
System.Object ret168 = o167.Invoke(null);
// r168 refers to the same object as ret168, and neither is read. The method ends with the
// two-operand invoker's argument-less overload referenced once more.
var r168 = (System.Object)ret168;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Inequality ()
    {
UnityEngine.Object c169 = default(UnityEngine.Object);
UnityEngine.Object c170 = default(UnityEngine.Object);
bool b46 = c169!=c170;
var o171 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret171 = o171.Invoke(null, c169, c170);
var r171 = (System.Object)ret171;
System.Object ret172 = o171.Invoke(null);
var r172 = (System.Object)ret172;
    }
    
    /// <summary>
    /// Events.UnityEventBase group, the last one; its stubs follow the same pattern.
    /// </summary>
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Implicit ()
    {
// UnityEventBase opens at c173 and closes at ret183, so the counter covers 8 + 16 × 11 = 184
// numbers in all, 0 through 183.
UnityEngine.Object c173 = default(UnityEngine.Object);
bool b47 = (bool)c173;
var o174 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
System.Object ret174 = o174.Invoke(null, c173);
var r174 = (System.Object)ret174;
System.Object ret175 = o174.Invoke(null);
var r175 = (System.Object)ret175;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Equality ()
    {
UnityEngine.Object c176 = default(UnityEngine.Object);
UnityEngine.Object c177 = default(UnityEngine.Object);
// b48 is true. This stub repeats the equality pattern unchanged, and only the inequality stub
// below is left after it.
bool b48 = c176==c177;
var o178 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret178 = o178.Invoke(null, c176, c177);
var r178 = (System.Object)ret178;
System.Object ret179 = o178.Invoke(null);
var r179 = (System.Object)ret179;
    }
    
    [Preserve]
    public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Inequality ()
    {
UnityEngine.Object c180 = default(UnityEngine.Object);
UnityEngine.Object c181 = default(UnityEngine.Object);
// b49 is the fiftieth and last bool, b0 through b49, one per stub: two from the first group and
// three from each of the sixteen others.
bool b49 = c180!=c181;
var o182 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
System.Object ret182 = o182.Invoke(null, c180, c181);
var r182 = (System.Object)ret182;
System.Object ret183 = o182.Invoke(null);
// r183 is the last local before the class ends; no stub in the class uses an operand type other
// than UnityEngine.Object.
var r183 = (System.Object)ret183;
    }
}
}
#pragma warning restore 219, 162
