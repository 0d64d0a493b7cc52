/*
 * Keeps Unity's object comparison operators and two closed StaticFunctionInvoker generic types
 * referenced from public static methods marked Preserve, so that managed code stripping leaves
 * them in place and an ahead-of-time build has concrete code for each generic instantiation. Every
 * method repeats one sequence: declare null UnityEngine.Object locals, evaluate ==, != or the bool
 * conversion on them into a local, construct an invoker with a null argument, then call Invoke
 * once with the operands cast to object and once with only a null first argument. The methods
 * share no state and none calls another, so no call order is required. Method names pair a
 * TextMeshPro or Timeline type with an operator, while the operands themselves are always typed as
 * UnityEngine.Object.
 */
using System;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
  public partial class AotStubs
  {
    /// <summary>
    /// The Preserve attribute stops Unity's managed code stripping from removing this method even
    /// when no caller refers to it by name, and what the body references is then kept along with
    /// it.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_FontAsset_op_Inequality() {
      // Both operands are declared as UnityEngine.Object, and overload resolution uses declared
      // types, so the != bound here is UnityEngine.Object's overload. With both locals null the
      // overload sees two missing objects as equal, so the stored result is false.
      UnityEngine.Object TMPro_TMP_FontAsset_0_arg0 = null; UnityEngine.Object TMPro_TMP_FontAsset_1_arg1 = null; var TMPro_TMP_FontAsset_2_Inequality0=(TMPro_TMP_FontAsset_0_arg0!=TMPro_TMP_FontAsset_1_arg1); 
      // Type arguments follow the operator's shape: two UnityEngine.Object parameters, then the
      // System.Boolean result. Naming this closed generic type inside a preserved method gives an
      // ahead-of-time build a concrete instantiation; the constructor receives null.
      var TMPro_TMP_FontAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Each operand is upcast to System.Object at the call; since both locals are null, Invoke
      // receives a null first argument followed by two null operands.
      TMPro_TMP_FontAsset_f.Invoke( null,(System.Object)TMPro_TMP_FontAsset_0_arg0 , (System.Object)TMPro_TMP_FontAsset_1_arg1  );
      // A second Invoke with only the null first argument puts the shorter call form into the same
      // preserved method as well.
      TMPro_TMP_FontAsset_f.Invoke(null);
    }
    
    /// <summary>
    /// Same Preserve attribute as every method in this class, so each method is retained on its
    /// own, independent of whether its neighbours are.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputField_op_Implicit() {
      // The explicit (System.Boolean) cast is satisfied by UnityEngine.Object's user-defined
      // implicit bool conversion, which C# also applies to an explicit cast. For a null reference
      // that conversion yields false, so the local holds false.
      UnityEngine.Object TMPro_TMP_InputField_0_arg0 = null; var TMPro_TMP_InputField_1_Implicit0=((System.Boolean)TMPro_TMP_InputField_0_arg0); 
      // Unary form of the invoker: one UnityEngine.Object parameter, then the System.Boolean
      // result, matching the conversion evaluated just above.
      var TMPro_TMP_InputField_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Only one operand follows the null first argument here, matching the single parameter type
      // of this invoker.
      TMPro_TMP_InputField_f.Invoke( null,(System.Object)TMPro_TMP_InputField_0_arg0  );
      // The trailing one-argument call mirrors the binary methods, so the unary invoker type has
      // the same two call forms referenced.
      TMPro_TMP_InputField_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputField_op_Equality() {
      // == on two null UnityEngine.Object references yields true. Unlike ReferenceEquals, the
      // overload also reports a destroyed object as equal to null, and it is this overload the
      // expression binds to.
      UnityEngine.Object TMPro_TMP_InputField_0_arg0 = null; UnityEngine.Object TMPro_TMP_InputField_1_arg1 = null; var TMPro_TMP_InputField_2_Equality1=(TMPro_TMP_InputField_0_arg0==TMPro_TMP_InputField_1_arg1); 
      // The same closed generic type as in the inequality methods is named again here, so this
      // method does not depend on any other method for the instantiation.
      var TMPro_TMP_InputField_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Argument order matches the == expression above: the first operand, then the second, both
      // as null object references.
      TMPro_TMP_InputField_f.Invoke( null,(System.Object)TMPro_TMP_InputField_0_arg0 , (System.Object)TMPro_TMP_InputField_1_arg1  );
      // Second call form for the binary invoker, passing nothing beyond the null first argument.
      TMPro_TMP_InputField_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputField_op_Inequality() {
      // Inequality is the negation of the equality method above for the same inputs: null against
      // null gives true for ==, so this local holds false.
      UnityEngine.Object TMPro_TMP_InputField_0_arg0 = null; UnityEngine.Object TMPro_TMP_InputField_1_arg1 = null; var TMPro_TMP_InputField_2_Inequality2=(TMPro_TMP_InputField_0_arg0!=TMPro_TMP_InputField_1_arg1); 
      // Identical type arguments to the equality method; the invoker type does not distinguish
      // which operator it stands for.
      var TMPro_TMP_InputField_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // The casts change only the static type of each argument; the references passed are still
      // the null locals.
      TMPro_TMP_InputField_f.Invoke( null,(System.Object)TMPro_TMP_InputField_0_arg0 , (System.Object)TMPro_TMP_InputField_1_arg1  );
      // Ends the method with the short Invoke form, the same last step every method here takes.
      TMPro_TMP_InputField_f.Invoke(null);
    }
    
    /// <summary>
    /// Preserved like the rest; the three validator methods below cover the bool conversion, == and
    /// != in that order.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputValidator_op_Implicit() {
      // A null operand makes the bool conversion return false, the same as for a destroyed object.
      UnityEngine.Object TMPro_TMP_InputValidator_0_arg0 = null; var TMPro_TMP_InputValidator_1_Implicit3=((System.Boolean)TMPro_TMP_InputValidator_0_arg0); 
      // Single-parameter invoker whose last type argument, System.Boolean, is the conversion's
      // result type.
      var TMPro_TMP_InputValidator_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One operand, cast to System.Object, after the null first argument.
      TMPro_TMP_InputValidator_f.Invoke( null,(System.Object)TMPro_TMP_InputValidator_0_arg0  );
      // Short form again, so both Invoke shapes exist for the unary invoker in this method too.
      TMPro_TMP_InputValidator_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputValidator_op_Equality() {
      // Two null operands compare equal under UnityEngine.Object's ==, so the stored value is
      // true.
      UnityEngine.Object TMPro_TMP_InputValidator_0_arg0 = null; UnityEngine.Object TMPro_TMP_InputValidator_1_arg1 = null; var TMPro_TMP_InputValidator_2_Equality4=(TMPro_TMP_InputValidator_0_arg0==TMPro_TMP_InputValidator_1_arg1); 
      // Two-parameter invoker with the Boolean result last, matching this binary operator.
      var TMPro_TMP_InputValidator_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both operands are passed in declaration order after the null first argument.
      TMPro_TMP_InputValidator_f.Invoke( null,(System.Object)TMPro_TMP_InputValidator_0_arg0 , (System.Object)TMPro_TMP_InputValidator_1_arg1  );
      // Short Invoke form, with no operands supplied.
      TMPro_TMP_InputValidator_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_InputValidator_op_Inequality() {
      // For the same null inputs this != yields false, the opposite of the true produced by the ==
      // method above.
      UnityEngine.Object TMPro_TMP_InputValidator_0_arg0 = null; UnityEngine.Object TMPro_TMP_InputValidator_1_arg1 = null; var TMPro_TMP_InputValidator_2_Inequality5=(TMPro_TMP_InputValidator_0_arg0!=TMPro_TMP_InputValidator_1_arg1); 
      // Same closed generic type as the equality invoker; the constructor argument is again null.
      var TMPro_TMP_InputValidator_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands go through the object-typed arguments of Invoke, each null.
      TMPro_TMP_InputValidator_f.Invoke( null,(System.Object)TMPro_TMP_InputValidator_0_arg0 , (System.Object)TMPro_TMP_InputValidator_1_arg1  );
      // Closing short call, matching the pattern of every other method.
      TMPro_TMP_InputValidator_f.Invoke(null);
    }
    
    /// <summary>
    /// Keeps the bool conversion referenced for the importer window entry; the operand type is
    /// still UnityEngine.Object.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit() {
      // The cast resolves to UnityEngine.Object's implicit bool operator; with a null operand the
      // result is false.
      UnityEngine.Object TMPro_TMP_PackageResourceImporterWindow_0_arg0 = null; var TMPro_TMP_PackageResourceImporterWindow_1_Implicit6=((System.Boolean)TMPro_TMP_PackageResourceImporterWindow_0_arg0); 
      // Unary invoker: one UnityEngine.Object parameter followed by System.Boolean.
      var TMPro_TMP_PackageResourceImporterWindow_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Passes the single null operand after the null first argument.
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke( null,(System.Object)TMPro_TMP_PackageResourceImporterWindow_0_arg0  );
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality() {
      // Equality of two nulls under the overloaded operator evaluates to true.
      UnityEngine.Object TMPro_TMP_PackageResourceImporterWindow_0_arg0 = null; UnityEngine.Object TMPro_TMP_PackageResourceImporterWindow_1_arg1 = null; var TMPro_TMP_PackageResourceImporterWindow_2_Equality7=(TMPro_TMP_PackageResourceImporterWindow_0_arg0==TMPro_TMP_PackageResourceImporterWindow_1_arg1); 
      // Two UnityEngine.Object type arguments and the Boolean result, the same instantiation used
      // by every binary method here.
      var TMPro_TMP_PackageResourceImporterWindow_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands follow the null first argument, cast to System.Object.
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke( null,(System.Object)TMPro_TMP_PackageResourceImporterWindow_0_arg0 , (System.Object)TMPro_TMP_PackageResourceImporterWindow_1_arg1  );
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality() {
      // Null against null under != gives false, the negation of the == result above.
      UnityEngine.Object TMPro_TMP_PackageResourceImporterWindow_0_arg0 = null; UnityEngine.Object TMPro_TMP_PackageResourceImporterWindow_1_arg1 = null; var TMPro_TMP_PackageResourceImporterWindow_2_Inequality8=(TMPro_TMP_PackageResourceImporterWindow_0_arg0!=TMPro_TMP_PackageResourceImporterWindow_1_arg1); 
      var TMPro_TMP_PackageResourceImporterWindow_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // The two operands are passed in the order the != expression used them.
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke( null,(System.Object)TMPro_TMP_PackageResourceImporterWindow_0_arg0 , (System.Object)TMPro_TMP_PackageResourceImporterWindow_1_arg1  );
      // Short form with no operands.
      TMPro_TMP_PackageResourceImporterWindow_f.Invoke(null);
    }
    
    /// <summary>
    /// Preserved bool-conversion method for the scrollbar event handler entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit() {
      // Converting a null UnityEngine.Object to bool yields false, so this local is false.
      UnityEngine.Object TMPro_TMP_ScrollbarEventHandler_0_arg0 = null; var TMPro_TMP_ScrollbarEventHandler_1_Implicit9=((System.Boolean)TMPro_TMP_ScrollbarEventHandler_0_arg0); 
      // Invoker with one parameter and a Boolean result.
      var TMPro_TMP_ScrollbarEventHandler_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand, upcast to object, after the null first argument.
      TMPro_TMP_ScrollbarEventHandler_f.Invoke( null,(System.Object)TMPro_TMP_ScrollbarEventHandler_0_arg0  );
      TMPro_TMP_ScrollbarEventHandler_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_ScrollbarEventHandler_op_Equality() {
      // The == overload returns true for two null references; the local stores that true.
      UnityEngine.Object TMPro_TMP_ScrollbarEventHandler_0_arg0 = null; UnityEngine.Object TMPro_TMP_ScrollbarEventHandler_1_arg1 = null; var TMPro_TMP_ScrollbarEventHandler_2_Equality10=(TMPro_TMP_ScrollbarEventHandler_0_arg0==TMPro_TMP_ScrollbarEventHandler_1_arg1); 
      // Closed generic invoker over two UnityEngine.Object parameters and a Boolean result.
      var TMPro_TMP_ScrollbarEventHandler_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed after the null first argument, each cast to System.Object.
      TMPro_TMP_ScrollbarEventHandler_f.Invoke( null,(System.Object)TMPro_TMP_ScrollbarEventHandler_0_arg0 , (System.Object)TMPro_TMP_ScrollbarEventHandler_1_arg1  );
      TMPro_TMP_ScrollbarEventHandler_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality() {
      // != on two nulls yields false, since the overload treats both as the same missing object.
      UnityEngine.Object TMPro_TMP_ScrollbarEventHandler_0_arg0 = null; UnityEngine.Object TMPro_TMP_ScrollbarEventHandler_1_arg1 = null; var TMPro_TMP_ScrollbarEventHandler_2_Inequality11=(TMPro_TMP_ScrollbarEventHandler_0_arg0!=TMPro_TMP_ScrollbarEventHandler_1_arg1); 
      // Same binary invoker type, constructed with null.
      var TMPro_TMP_ScrollbarEventHandler_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Two null operands follow the null first argument.
      TMPro_TMP_ScrollbarEventHandler_f.Invoke( null,(System.Object)TMPro_TMP_ScrollbarEventHandler_0_arg0 , (System.Object)TMPro_TMP_ScrollbarEventHandler_1_arg1  );
      // Short call form to close the method.
      TMPro_TMP_ScrollbarEventHandler_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool-conversion method for the selection caret entry, kept by Preserve.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SelectionCaret_op_Implicit() {
      // Null operand, so the implicit bool conversion gives false.
      UnityEngine.Object TMPro_TMP_SelectionCaret_0_arg0 = null; var TMPro_TMP_SelectionCaret_1_Implicit12=((System.Boolean)TMPro_TMP_SelectionCaret_0_arg0); 
      // One parameter type, then Boolean as the result type.
      var TMPro_TMP_SelectionCaret_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Single null operand passed as an object reference.
      TMPro_TMP_SelectionCaret_f.Invoke( null,(System.Object)TMPro_TMP_SelectionCaret_0_arg0  );
      TMPro_TMP_SelectionCaret_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SelectionCaret_op_Equality() {
      // Both locals null, so == evaluates to true.
      UnityEngine.Object TMPro_TMP_SelectionCaret_0_arg0 = null; UnityEngine.Object TMPro_TMP_SelectionCaret_1_arg1 = null; var TMPro_TMP_SelectionCaret_2_Equality13=(TMPro_TMP_SelectionCaret_0_arg0==TMPro_TMP_SelectionCaret_1_arg1); 
      // Binary invoker with the same three type arguments as the other equality methods.
      var TMPro_TMP_SelectionCaret_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // First and second operands in order, both null, after the null first argument.
      TMPro_TMP_SelectionCaret_f.Invoke( null,(System.Object)TMPro_TMP_SelectionCaret_0_arg0 , (System.Object)TMPro_TMP_SelectionCaret_1_arg1  );
      TMPro_TMP_SelectionCaret_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SelectionCaret_op_Inequality() {
      // With both operands null, != gives false.
      UnityEngine.Object TMPro_TMP_SelectionCaret_0_arg0 = null; UnityEngine.Object TMPro_TMP_SelectionCaret_1_arg1 = null; var TMPro_TMP_SelectionCaret_2_Inequality14=(TMPro_TMP_SelectionCaret_0_arg0!=TMPro_TMP_SelectionCaret_1_arg1); 
      // Same closed generic type for the inequality operator.
      var TMPro_TMP_SelectionCaret_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Passes both null operands in expression order.
      TMPro_TMP_SelectionCaret_f.Invoke( null,(System.Object)TMPro_TMP_SelectionCaret_0_arg0 , (System.Object)TMPro_TMP_SelectionCaret_1_arg1  );
      TMPro_TMP_SelectionCaret_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the settings entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Settings_op_Implicit() {
      // The explicit cast goes through UnityEngine.Object's implicit bool operator; a null
      // reference converts to false.
      UnityEngine.Object TMPro_TMP_Settings_0_arg0 = null; var TMPro_TMP_Settings_1_Implicit15=((System.Boolean)TMPro_TMP_Settings_0_arg0); 
      // Unary invoker matching the conversion's one operand and Boolean result.
      var TMPro_TMP_Settings_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // The null operand follows the null first argument.
      TMPro_TMP_Settings_f.Invoke( null,(System.Object)TMPro_TMP_Settings_0_arg0  );
      TMPro_TMP_Settings_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Settings_op_Equality() {
      // == between two nulls returns true under UnityEngine.Object's overload.
      UnityEngine.Object TMPro_TMP_Settings_0_arg0 = null; UnityEngine.Object TMPro_TMP_Settings_1_arg1 = null; var TMPro_TMP_Settings_2_Equality16=(TMPro_TMP_Settings_0_arg0==TMPro_TMP_Settings_1_arg1); 
      // Binary invoker, two UnityEngine.Object parameters, Boolean last.
      var TMPro_TMP_Settings_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands cast to System.Object; both references remain null.
      TMPro_TMP_Settings_f.Invoke( null,(System.Object)TMPro_TMP_Settings_0_arg0 , (System.Object)TMPro_TMP_Settings_1_arg1  );
      TMPro_TMP_Settings_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Settings_op_Inequality() {
      // Two null operands make != false.
      UnityEngine.Object TMPro_TMP_Settings_0_arg0 = null; UnityEngine.Object TMPro_TMP_Settings_1_arg1 = null; var TMPro_TMP_Settings_2_Inequality17=(TMPro_TMP_Settings_0_arg0!=TMPro_TMP_Settings_1_arg1); 
      // Same instantiation as the equality invoker above.
      var TMPro_TMP_Settings_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both operands passed after the null first argument.
      TMPro_TMP_Settings_f.Invoke( null,(System.Object)TMPro_TMP_Settings_0_arg0 , (System.Object)TMPro_TMP_Settings_1_arg1  );
      // Short Invoke form closes the method.
      TMPro_TMP_Settings_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion for the sprite animator entry; Preserve keeps it.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAnimator_op_Implicit() {
      // A null operand converts to false through the implicit bool operator.
      UnityEngine.Object TMPro_TMP_SpriteAnimator_0_arg0 = null; var TMPro_TMP_SpriteAnimator_1_Implicit18=((System.Boolean)TMPro_TMP_SpriteAnimator_0_arg0); 
      // Unary invoker: one parameter type, then the Boolean result.
      var TMPro_TMP_SpriteAnimator_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand after the null first argument.
      TMPro_TMP_SpriteAnimator_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAnimator_0_arg0  );
      TMPro_TMP_SpriteAnimator_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAnimator_op_Equality() {
      // == with two nulls gives true.
      UnityEngine.Object TMPro_TMP_SpriteAnimator_0_arg0 = null; UnityEngine.Object TMPro_TMP_SpriteAnimator_1_arg1 = null; var TMPro_TMP_SpriteAnimator_2_Equality19=(TMPro_TMP_SpriteAnimator_0_arg0==TMPro_TMP_SpriteAnimator_1_arg1); 
      // Binary invoker with the Boolean result as its last type argument.
      var TMPro_TMP_SpriteAnimator_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands, cast to object, follow the null first argument.
      TMPro_TMP_SpriteAnimator_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAnimator_0_arg0 , (System.Object)TMPro_TMP_SpriteAnimator_1_arg1  );
      TMPro_TMP_SpriteAnimator_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAnimator_op_Inequality() {
      // != with two nulls gives false, the negation of the == result.
      UnityEngine.Object TMPro_TMP_SpriteAnimator_0_arg0 = null; UnityEngine.Object TMPro_TMP_SpriteAnimator_1_arg1 = null; var TMPro_TMP_SpriteAnimator_2_Inequality20=(TMPro_TMP_SpriteAnimator_0_arg0!=TMPro_TMP_SpriteAnimator_1_arg1); 
      // Same closed generic type as the equality method.
      var TMPro_TMP_SpriteAnimator_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed in the order used by the != expression.
      TMPro_TMP_SpriteAnimator_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAnimator_0_arg0 , (System.Object)TMPro_TMP_SpriteAnimator_1_arg1  );
      TMPro_TMP_SpriteAnimator_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the sprite asset entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAsset_op_Implicit() {
      // Null converts to false through UnityEngine.Object's implicit bool operator.
      UnityEngine.Object TMPro_TMP_SpriteAsset_0_arg0 = null; var TMPro_TMP_SpriteAsset_1_Implicit21=((System.Boolean)TMPro_TMP_SpriteAsset_0_arg0); 
      // One UnityEngine.Object parameter and a Boolean result.
      var TMPro_TMP_SpriteAsset_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // The single null operand follows the null first argument.
      TMPro_TMP_SpriteAsset_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAsset_0_arg0  );
      TMPro_TMP_SpriteAsset_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAsset_op_Equality() {
      // Two null references compare equal under the overload, so the local is true.
      UnityEngine.Object TMPro_TMP_SpriteAsset_0_arg0 = null; UnityEngine.Object TMPro_TMP_SpriteAsset_1_arg1 = null; var TMPro_TMP_SpriteAsset_2_Equality22=(TMPro_TMP_SpriteAsset_0_arg0==TMPro_TMP_SpriteAsset_1_arg1); 
      // Two-parameter invoker with the Boolean result last.
      var TMPro_TMP_SpriteAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands are passed as object references.
      TMPro_TMP_SpriteAsset_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAsset_0_arg0 , (System.Object)TMPro_TMP_SpriteAsset_1_arg1  );
      TMPro_TMP_SpriteAsset_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SpriteAsset_op_Inequality() {
      // For two nulls, != returns false.
      UnityEngine.Object TMPro_TMP_SpriteAsset_0_arg0 = null; UnityEngine.Object TMPro_TMP_SpriteAsset_1_arg1 = null; var TMPro_TMP_SpriteAsset_2_Inequality23=(TMPro_TMP_SpriteAsset_0_arg0!=TMPro_TMP_SpriteAsset_1_arg1); 
      // Binary invoker instantiation, constructed with null.
      var TMPro_TMP_SpriteAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands follow the null first argument in expression order.
      TMPro_TMP_SpriteAsset_f.Invoke( null,(System.Object)TMPro_TMP_SpriteAsset_0_arg0 , (System.Object)TMPro_TMP_SpriteAsset_1_arg1  );
      // Short call form with no operands.
      TMPro_TMP_SpriteAsset_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the style sheet entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_StyleSheet_op_Implicit() {
      // A null operand yields false from the bool conversion.
      UnityEngine.Object TMPro_TMP_StyleSheet_0_arg0 = null; var TMPro_TMP_StyleSheet_1_Implicit24=((System.Boolean)TMPro_TMP_StyleSheet_0_arg0); 
      // Unary invoker type, Boolean as its last type argument.
      var TMPro_TMP_StyleSheet_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand passed after the null first argument.
      TMPro_TMP_StyleSheet_f.Invoke( null,(System.Object)TMPro_TMP_StyleSheet_0_arg0  );
      TMPro_TMP_StyleSheet_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_StyleSheet_op_Equality() {
      // == on two nulls evaluates to true.
      UnityEngine.Object TMPro_TMP_StyleSheet_0_arg0 = null; UnityEngine.Object TMPro_TMP_StyleSheet_1_arg1 = null; var TMPro_TMP_StyleSheet_2_Equality25=(TMPro_TMP_StyleSheet_0_arg0==TMPro_TMP_StyleSheet_1_arg1); 
      // Two UnityEngine.Object type arguments followed by Boolean.
      var TMPro_TMP_StyleSheet_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands, each cast to System.Object.
      TMPro_TMP_StyleSheet_f.Invoke( null,(System.Object)TMPro_TMP_StyleSheet_0_arg0 , (System.Object)TMPro_TMP_StyleSheet_1_arg1  );
      TMPro_TMP_StyleSheet_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_StyleSheet_op_Inequality() {
      // != on two nulls evaluates to false.
      UnityEngine.Object TMPro_TMP_StyleSheet_0_arg0 = null; UnityEngine.Object TMPro_TMP_StyleSheet_1_arg1 = null; var TMPro_TMP_StyleSheet_2_Inequality26=(TMPro_TMP_StyleSheet_0_arg0!=TMPro_TMP_StyleSheet_1_arg1); 
      // Same binary invoker type as the equality method.
      var TMPro_TMP_StyleSheet_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed in the order of the != expression.
      TMPro_TMP_StyleSheet_f.Invoke( null,(System.Object)TMPro_TMP_StyleSheet_0_arg0 , (System.Object)TMPro_TMP_StyleSheet_1_arg1  );
      TMPro_TMP_StyleSheet_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the sub mesh entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMesh_op_Implicit() {
      // Null in, false out, through the implicit bool operator.
      UnityEngine.Object TMPro_TMP_SubMesh_0_arg0 = null; var TMPro_TMP_SubMesh_1_Implicit27=((System.Boolean)TMPro_TMP_SubMesh_0_arg0); 
      // Invoker with one parameter and a Boolean result.
      var TMPro_TMP_SubMesh_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // The single null operand after the null first argument.
      TMPro_TMP_SubMesh_f.Invoke( null,(System.Object)TMPro_TMP_SubMesh_0_arg0  );
      TMPro_TMP_SubMesh_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMesh_op_Equality() {
      // Two null operands are equal under UnityEngine.Object's ==, giving true.
      UnityEngine.Object TMPro_TMP_SubMesh_0_arg0 = null; UnityEngine.Object TMPro_TMP_SubMesh_1_arg1 = null; var TMPro_TMP_SubMesh_2_Equality28=(TMPro_TMP_SubMesh_0_arg0==TMPro_TMP_SubMesh_1_arg1); 
      // Binary invoker, same instantiation as the other equality methods.
      var TMPro_TMP_SubMesh_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // First and second null operands passed after the null first argument.
      TMPro_TMP_SubMesh_f.Invoke( null,(System.Object)TMPro_TMP_SubMesh_0_arg0 , (System.Object)TMPro_TMP_SubMesh_1_arg1  );
      TMPro_TMP_SubMesh_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMesh_op_Inequality() {
      // != with two nulls is false.
      UnityEngine.Object TMPro_TMP_SubMesh_0_arg0 = null; UnityEngine.Object TMPro_TMP_SubMesh_1_arg1 = null; var TMPro_TMP_SubMesh_2_Inequality29=(TMPro_TMP_SubMesh_0_arg0!=TMPro_TMP_SubMesh_1_arg1); 
      // Same closed generic type, constructed with null.
      var TMPro_TMP_SubMesh_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed in expression order, both null.
      TMPro_TMP_SubMesh_f.Invoke( null,(System.Object)TMPro_TMP_SubMesh_0_arg0 , (System.Object)TMPro_TMP_SubMesh_1_arg1  );
      TMPro_TMP_SubMesh_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the UI sub mesh entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMeshUI_op_Implicit() {
      // A null reference converts to false.
      UnityEngine.Object TMPro_TMP_SubMeshUI_0_arg0 = null; var TMPro_TMP_SubMeshUI_1_Implicit30=((System.Boolean)TMPro_TMP_SubMeshUI_0_arg0); 
      // Unary invoker: UnityEngine.Object parameter, Boolean result.
      var TMPro_TMP_SubMeshUI_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand follows the null first argument.
      TMPro_TMP_SubMeshUI_f.Invoke( null,(System.Object)TMPro_TMP_SubMeshUI_0_arg0  );
      TMPro_TMP_SubMeshUI_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMeshUI_op_Equality() {
      // Equality of two nulls evaluates to true.
      UnityEngine.Object TMPro_TMP_SubMeshUI_0_arg0 = null; UnityEngine.Object TMPro_TMP_SubMeshUI_1_arg1 = null; var TMPro_TMP_SubMeshUI_2_Equality31=(TMPro_TMP_SubMeshUI_0_arg0==TMPro_TMP_SubMeshUI_1_arg1); 
      // Two-parameter invoker with Boolean as the result type.
      var TMPro_TMP_SubMeshUI_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both operands passed as null object references.
      TMPro_TMP_SubMeshUI_f.Invoke( null,(System.Object)TMPro_TMP_SubMeshUI_0_arg0 , (System.Object)TMPro_TMP_SubMeshUI_1_arg1  );
      TMPro_TMP_SubMeshUI_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_SubMeshUI_op_Inequality() {
      // Inequality of two nulls evaluates to false.
      UnityEngine.Object TMPro_TMP_SubMeshUI_0_arg0 = null; UnityEngine.Object TMPro_TMP_SubMeshUI_1_arg1 = null; var TMPro_TMP_SubMeshUI_2_Inequality32=(TMPro_TMP_SubMeshUI_0_arg0!=TMPro_TMP_SubMeshUI_1_arg1); 
      // Same binary instantiation as the equality invoker.
      var TMPro_TMP_SubMeshUI_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed after the null first argument.
      TMPro_TMP_SubMeshUI_f.Invoke( null,(System.Object)TMPro_TMP_SubMeshUI_0_arg0 , (System.Object)TMPro_TMP_SubMeshUI_1_arg1  );
      // Short Invoke form closes the method.
      TMPro_TMP_SubMeshUI_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the text entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Text_op_Implicit() {
      // The explicit cast uses the implicit bool operator; a null operand gives false.
      UnityEngine.Object TMPro_TMP_Text_0_arg0 = null; var TMPro_TMP_Text_1_Implicit33=((System.Boolean)TMPro_TMP_Text_0_arg0); 
      // Unary invoker matching one operand and a Boolean result.
      var TMPro_TMP_Text_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Single null operand passed as an object.
      TMPro_TMP_Text_f.Invoke( null,(System.Object)TMPro_TMP_Text_0_arg0  );
      TMPro_TMP_Text_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Text_op_Equality() {
      // == on two nulls gives true.
      UnityEngine.Object TMPro_TMP_Text_0_arg0 = null; UnityEngine.Object TMPro_TMP_Text_1_arg1 = null; var TMPro_TMP_Text_2_Equality34=(TMPro_TMP_Text_0_arg0==TMPro_TMP_Text_1_arg1); 
      // Binary invoker, two UnityEngine.Object parameters then Boolean.
      var TMPro_TMP_Text_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands follow the null first argument.
      TMPro_TMP_Text_f.Invoke( null,(System.Object)TMPro_TMP_Text_0_arg0 , (System.Object)TMPro_TMP_Text_1_arg1  );
      TMPro_TMP_Text_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TMP_Text_op_Inequality() {
      // != on two nulls gives false.
      UnityEngine.Object TMPro_TMP_Text_0_arg0 = null; UnityEngine.Object TMPro_TMP_Text_1_arg1 = null; var TMPro_TMP_Text_2_Inequality35=(TMPro_TMP_Text_0_arg0!=TMPro_TMP_Text_1_arg1); 
      // Same binary instantiation, constructed with null.
      var TMPro_TMP_Text_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands in the order the != expression used.
      TMPro_TMP_Text_f.Invoke( null,(System.Object)TMPro_TMP_Text_0_arg0 , (System.Object)TMPro_TMP_Text_1_arg1  );
      TMPro_TMP_Text_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the text container entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextContainer_op_Implicit() {
      // Null converts to false.
      UnityEngine.Object TMPro_TextContainer_0_arg0 = null; var TMPro_TextContainer_1_Implicit36=((System.Boolean)TMPro_TextContainer_0_arg0); 
      // Invoker with one parameter type and the Boolean result.
      var TMPro_TextContainer_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand after the null first argument.
      TMPro_TextContainer_f.Invoke( null,(System.Object)TMPro_TextContainer_0_arg0  );
      TMPro_TextContainer_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextContainer_op_Equality() {
      // Two nulls compare equal, so the local is true.
      UnityEngine.Object TMPro_TextContainer_0_arg0 = null; UnityEngine.Object TMPro_TextContainer_1_arg1 = null; var TMPro_TextContainer_2_Equality37=(TMPro_TextContainer_0_arg0==TMPro_TextContainer_1_arg1); 
      // Binary invoker with Boolean last.
      var TMPro_TextContainer_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both operands passed as null object references.
      TMPro_TextContainer_f.Invoke( null,(System.Object)TMPro_TextContainer_0_arg0 , (System.Object)TMPro_TextContainer_1_arg1  );
      TMPro_TextContainer_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextContainer_op_Inequality() {
      // Two nulls make != false.
      UnityEngine.Object TMPro_TextContainer_0_arg0 = null; UnityEngine.Object TMPro_TextContainer_1_arg1 = null; var TMPro_TextContainer_2_Inequality38=(TMPro_TextContainer_0_arg0!=TMPro_TextContainer_1_arg1); 
      // Same closed generic type as the equality method.
      var TMPro_TextContainer_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands follow the null first argument.
      TMPro_TextContainer_f.Invoke( null,(System.Object)TMPro_TextContainer_0_arg0 , (System.Object)TMPro_TextContainer_1_arg1  );
      TMPro_TextContainer_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the world-space text entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshPro_op_Implicit() {
      // A null operand converts to false through UnityEngine.Object's implicit operator.
      UnityEngine.Object TMPro_TextMeshPro_0_arg0 = null; var TMPro_TextMeshPro_1_Implicit39=((System.Boolean)TMPro_TextMeshPro_0_arg0); 
      // Unary invoker: one parameter type, then Boolean.
      var TMPro_TextMeshPro_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Single null operand after the null first argument.
      TMPro_TextMeshPro_f.Invoke( null,(System.Object)TMPro_TextMeshPro_0_arg0  );
      TMPro_TextMeshPro_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshPro_op_Equality() {
      // == on two null references is true.
      UnityEngine.Object TMPro_TextMeshPro_0_arg0 = null; UnityEngine.Object TMPro_TextMeshPro_1_arg1 = null; var TMPro_TextMeshPro_2_Equality40=(TMPro_TextMeshPro_0_arg0==TMPro_TextMeshPro_1_arg1); 
      // Two-parameter invoker with the Boolean result.
      var TMPro_TextMeshPro_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands cast to System.Object.
      TMPro_TextMeshPro_f.Invoke( null,(System.Object)TMPro_TextMeshPro_0_arg0 , (System.Object)TMPro_TextMeshPro_1_arg1  );
      TMPro_TextMeshPro_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshPro_op_Inequality() {
      // != on two null references is false.
      UnityEngine.Object TMPro_TextMeshPro_0_arg0 = null; UnityEngine.Object TMPro_TextMeshPro_1_arg1 = null; var TMPro_TextMeshPro_2_Inequality41=(TMPro_TextMeshPro_0_arg0!=TMPro_TextMeshPro_1_arg1); 
      // Same binary invoker type, constructed with null.
      var TMPro_TextMeshPro_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed in expression order.
      TMPro_TextMeshPro_f.Invoke( null,(System.Object)TMPro_TextMeshPro_0_arg0 , (System.Object)TMPro_TextMeshPro_1_arg1  );
      // Short call form with no operands.
      TMPro_TextMeshPro_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the UI text entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshProUGUI_op_Implicit() {
      // Null converts to false.
      UnityEngine.Object TMPro_TextMeshProUGUI_0_arg0 = null; var TMPro_TextMeshProUGUI_1_Implicit42=((System.Boolean)TMPro_TextMeshProUGUI_0_arg0); 
      // Unary invoker over UnityEngine.Object with a Boolean result.
      var TMPro_TextMeshProUGUI_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand after the null first argument.
      TMPro_TextMeshProUGUI_f.Invoke( null,(System.Object)TMPro_TextMeshProUGUI_0_arg0  );
      TMPro_TextMeshProUGUI_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshProUGUI_op_Equality() {
      // Two nulls are equal under the overload, giving true.
      UnityEngine.Object TMPro_TextMeshProUGUI_0_arg0 = null; UnityEngine.Object TMPro_TextMeshProUGUI_1_arg1 = null; var TMPro_TextMeshProUGUI_2_Equality43=(TMPro_TextMeshProUGUI_0_arg0==TMPro_TextMeshProUGUI_1_arg1); 
      // Binary invoker, same instantiation as the other equality methods.
      var TMPro_TextMeshProUGUI_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands follow the null first argument.
      TMPro_TextMeshProUGUI_f.Invoke( null,(System.Object)TMPro_TextMeshProUGUI_0_arg0 , (System.Object)TMPro_TextMeshProUGUI_1_arg1  );
      TMPro_TextMeshProUGUI_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void TMPro_TextMeshProUGUI_op_Inequality() {
      // Two nulls make != false.
      UnityEngine.Object TMPro_TextMeshProUGUI_0_arg0 = null; UnityEngine.Object TMPro_TextMeshProUGUI_1_arg1 = null; var TMPro_TextMeshProUGUI_2_Inequality44=(TMPro_TextMeshProUGUI_0_arg0!=TMPro_TextMeshProUGUI_1_arg1); 
      // Same closed generic type as above.
      var TMPro_TextMeshProUGUI_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands in the order of the != expression.
      TMPro_TextMeshProUGUI_f.Invoke( null,(System.Object)TMPro_TextMeshProUGUI_0_arg0 , (System.Object)TMPro_TextMeshProUGUI_1_arg1  );
      TMPro_TextMeshProUGUI_f.Invoke(null);
    }
    
    /// <summary>
    /// The Timeline methods from here on follow the same sequence as the TextMeshPro ones above,
    /// with operands still typed as UnityEngine.Object.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_ActivationTrack_op_Implicit() {
      // A null operand converts to false through the implicit bool operator.
      UnityEngine.Object UnityEngine_Timeline_ActivationTrack_0_arg0 = null; var UnityEngine_Timeline_ActivationTrack_1_Implicit45=((System.Boolean)UnityEngine_Timeline_ActivationTrack_0_arg0); 
      // Unary invoker, one parameter and a Boolean result.
      var UnityEngine_Timeline_ActivationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Single null operand after the null first argument.
      UnityEngine_Timeline_ActivationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_ActivationTrack_0_arg0  );
      UnityEngine_Timeline_ActivationTrack_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_ActivationTrack_op_Equality() {
      // == on two nulls yields true.
      UnityEngine.Object UnityEngine_Timeline_ActivationTrack_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_ActivationTrack_1_arg1 = null; var UnityEngine_Timeline_ActivationTrack_2_Equality46=(UnityEngine_Timeline_ActivationTrack_0_arg0==UnityEngine_Timeline_ActivationTrack_1_arg1); 
      // Binary invoker with two UnityEngine.Object parameters and Boolean last.
      var UnityEngine_Timeline_ActivationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands, cast to System.Object.
      UnityEngine_Timeline_ActivationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_ActivationTrack_0_arg0 , (System.Object)UnityEngine_Timeline_ActivationTrack_1_arg1  );
      UnityEngine_Timeline_ActivationTrack_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_ActivationTrack_op_Inequality() {
      // != on two nulls yields false.
      UnityEngine.Object UnityEngine_Timeline_ActivationTrack_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_ActivationTrack_1_arg1 = null; var UnityEngine_Timeline_ActivationTrack_2_Inequality47=(UnityEngine_Timeline_ActivationTrack_0_arg0!=UnityEngine_Timeline_ActivationTrack_1_arg1); 
      // Same binary instantiation, constructed with null.
      var UnityEngine_Timeline_ActivationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands passed in expression order.
      UnityEngine_Timeline_ActivationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_ActivationTrack_0_arg0 , (System.Object)UnityEngine_Timeline_ActivationTrack_1_arg1  );
      // Short Invoke form closes the method.
      UnityEngine_Timeline_ActivationTrack_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the animation playable asset entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit() {
      // Null converts to false.
      UnityEngine.Object UnityEngine_Timeline_AnimationPlayableAsset_0_arg0 = null; var UnityEngine_Timeline_AnimationPlayableAsset_1_Implicit48=((System.Boolean)UnityEngine_Timeline_AnimationPlayableAsset_0_arg0); 
      // Unary invoker matching the conversion's one operand.
      var UnityEngine_Timeline_AnimationPlayableAsset_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // One null operand after the null first argument.
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationPlayableAsset_0_arg0  );
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality() {
      // Two null operands compare equal, so the result is true.
      UnityEngine.Object UnityEngine_Timeline_AnimationPlayableAsset_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_AnimationPlayableAsset_1_arg1 = null; var UnityEngine_Timeline_AnimationPlayableAsset_2_Equality49=(UnityEngine_Timeline_AnimationPlayableAsset_0_arg0==UnityEngine_Timeline_AnimationPlayableAsset_1_arg1); 
      // Two-parameter invoker with the Boolean result last.
      var UnityEngine_Timeline_AnimationPlayableAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both operands passed as null object references.
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationPlayableAsset_0_arg0 , (System.Object)UnityEngine_Timeline_AnimationPlayableAsset_1_arg1  );
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality() {
      // For two nulls != is false.
      UnityEngine.Object UnityEngine_Timeline_AnimationPlayableAsset_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_AnimationPlayableAsset_1_arg1 = null; var UnityEngine_Timeline_AnimationPlayableAsset_2_Inequality50=(UnityEngine_Timeline_AnimationPlayableAsset_0_arg0!=UnityEngine_Timeline_AnimationPlayableAsset_1_arg1); 
      // Same closed generic type as the equality method.
      var UnityEngine_Timeline_AnimationPlayableAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands follow the null first argument.
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationPlayableAsset_0_arg0 , (System.Object)UnityEngine_Timeline_AnimationPlayableAsset_1_arg1  );
      UnityEngine_Timeline_AnimationPlayableAsset_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the animation track entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationTrack_op_Implicit() {
      // A null reference converts to false.
      UnityEngine.Object UnityEngine_Timeline_AnimationTrack_0_arg0 = null; var UnityEngine_Timeline_AnimationTrack_1_Implicit51=((System.Boolean)UnityEngine_Timeline_AnimationTrack_0_arg0); 
      // Unary invoker: UnityEngine.Object parameter, Boolean result.
      var UnityEngine_Timeline_AnimationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // Single null operand as an object reference.
      UnityEngine_Timeline_AnimationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationTrack_0_arg0  );
      UnityEngine_Timeline_AnimationTrack_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationTrack_op_Equality() {
      // == on two nulls evaluates to true.
      UnityEngine.Object UnityEngine_Timeline_AnimationTrack_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_AnimationTrack_1_arg1 = null; var UnityEngine_Timeline_AnimationTrack_2_Equality52=(UnityEngine_Timeline_AnimationTrack_0_arg0==UnityEngine_Timeline_AnimationTrack_1_arg1); 
      // Binary invoker, same three type arguments as before.
      var UnityEngine_Timeline_AnimationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands after the null first argument.
      UnityEngine_Timeline_AnimationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationTrack_0_arg0 , (System.Object)UnityEngine_Timeline_AnimationTrack_1_arg1  );
      UnityEngine_Timeline_AnimationTrack_f.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_AnimationTrack_op_Inequality() {
      // != on two nulls evaluates to false.
      UnityEngine.Object UnityEngine_Timeline_AnimationTrack_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_AnimationTrack_1_arg1 = null; var UnityEngine_Timeline_AnimationTrack_2_Inequality53=(UnityEngine_Timeline_AnimationTrack_0_arg0!=UnityEngine_Timeline_AnimationTrack_1_arg1); 
      // Same binary instantiation, constructed with null.
      var UnityEngine_Timeline_AnimationTrack_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Operands in the order the != expression used.
      UnityEngine_Timeline_AnimationTrack_f.Invoke( null,(System.Object)UnityEngine_Timeline_AnimationTrack_0_arg0 , (System.Object)UnityEngine_Timeline_AnimationTrack_1_arg1  );
      // Short call form with no operands.
      UnityEngine_Timeline_AnimationTrack_f.Invoke(null);
    }
    
    /// <summary>
    /// Bool conversion kept for the timeline asset entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_TimelineAsset_op_Implicit() {
      // Null converts to false through UnityEngine.Object's implicit bool operator.
      UnityEngine.Object UnityEngine_Timeline_TimelineAsset_0_arg0 = null; var UnityEngine_Timeline_TimelineAsset_1_Implicit54=((System.Boolean)UnityEngine_Timeline_TimelineAsset_0_arg0); 
      // Unary invoker with one parameter and a Boolean result.
      var UnityEngine_Timeline_TimelineAsset_f = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      // The single null operand follows the null first argument.
      UnityEngine_Timeline_TimelineAsset_f.Invoke( null,(System.Object)UnityEngine_Timeline_TimelineAsset_0_arg0  );
      // Short Invoke form for the unary invoker.
      UnityEngine_Timeline_TimelineAsset_f.Invoke(null);
    }
    /// <summary>
    /// The last method in the class, preserved like the others; it references == for the timeline
    /// asset entry.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void UnityEngine_Timeline_TimelineAsset_op_Equality() {
      // Two null UnityEngine.Object references compare equal under the overload, so the stored
      // value is true.
      UnityEngine.Object UnityEngine_Timeline_TimelineAsset_0_arg0 = null; UnityEngine.Object UnityEngine_Timeline_TimelineAsset_1_arg1 = null; var UnityEngine_Timeline_TimelineAsset_2_Equality55=(UnityEngine_Timeline_TimelineAsset_0_arg0==UnityEngine_Timeline_TimelineAsset_1_arg1); 
      // Binary invoker with two UnityEngine.Object parameters and the Boolean result last.
      var UnityEngine_Timeline_TimelineAsset_f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // Both null operands, cast to System.Object, follow the null first argument.
      UnityEngine_Timeline_TimelineAsset_f.Invoke( null,(System.Object)UnityEngine_Timeline_TimelineAsset_0_arg0 , (System.Object)UnityEngine_Timeline_TimelineAsset_1_arg1  );
      // Closing short Invoke call, the same final step as every other method here.
      UnityEngine_Timeline_TimelineAsset_f.Invoke(null);
    }
  }
}
