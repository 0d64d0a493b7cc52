/*
 * Keeps UnityEngine.Object's ==, != and bool conversion operators referenced from code that
 * Unity's build keeps. It also references generic invoker types whose type arguments match those
 * operators. Every method is a parameterless static stub marked Preserve. Each one creates null
 * UnityEngine.Object locals, applies one operator to them directly, then builds a
 * StaticFunctionInvoker shaped like that operator and calls two forms of its Invoke. The stubs
 * share no state and return nothing, so they can run in any order. What matters when editing is
 * which concrete types and members each stub names.
 */
#pragma warning disable 67, 108, 169, 219, 414

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
    {
        /// <summary>
        /// Unity's Preserve attribute tells the managed code stripper to keep this method even
        /// though no caller of it appears here. Because the method survives, everything its body
        /// references survives with it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            // The default of a reference type is null, so the operands start as null. The stub
            // only needs them to have the right static type; it never needs a live object.
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Both operands are declared as UnityEngine.Object, so this binds to Unity's
	        // overloaded == rather than plain reference equality, and with two nulls x is true.
	        // Retyping either local as object would quietly switch to reference equality and drop
	        // the reference to Unity's operator.
	        bool x = above == other;
	        
            // The type arguments are two UnityEngine.Object parameters followed by bool as the
            // result, the same shape as the == used above. If the stubbed signature ever changes,
            // the type arguments and the Invoke argument lists must change with it.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passes the operands after a leading null, in the same order as the operator's
            // parameters, so this names the Invoke form that takes the full argument list.
            invoker.Invoke(null, above, other);
            // Names the other call form, which takes only the leading null argument. Calling both
            // forms makes the constructed invoker type keep both members.
            invoker.Invoke(null);
        }
        /// <summary>
        /// op_Equality, op_Inequality and op_Implicit are the CLR's special names for ==, != and
        /// implicit conversion operators. The rest of each method name is a namespace and type path
        /// with dots turned into underscores.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Unity's != is the negation of its ==, so for these two null operands x is false.
	        bool x = above != other;
	        
            // The invoker has the same shape as in the equality stub, because != also takes two
            // UnityEngine.Object operands and returns bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// This stub covers the bool conversion, which is unary, so it declares a single operand
        /// instead of two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        // The cast syntax still resolves to UnityEngine.Object's implicit bool conversion, the
	        // same operator a bare if (above) would use. For a null reference it gives false.
	        bool x = (bool)above;
	        
            // Uses two type arguments here, one parameter plus the bool result, against three in
            // the comparison stubs. They are distinct constructed types, and each needs its own
            // reference.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The single operand follows the leading null, matching the conversion's one
            // parameter.
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        /// <summary>
        /// VisualTreeAsset appears only in the method name. Because the locals are
        /// UnityEngine.Object, the == reached here is the same UnityEngine.Object operator that the
        /// PanelTextSettings stub reaches.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Each stub constructs its own invoker; none is cached or shared between methods.
            // Removing or editing one stub therefore has no effect on another.
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The inequality stubs differ from the equality stubs only in the operator token. Keep
        /// each pair in step when editing either one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Adding another type follows the same pattern. Write one Preserve stub per operator,
        /// named by the type's path and the operator's special name, each with this same body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Neither the result of Invoke nor any exception it raises is handled in the stub. A
            // value is discarded, and an exception would propagate to whatever called the stub.
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Despite the InputSystemEventSystem in its name, this body never mentions that type. It
        /// works only with UnityEngine.Object, like every other stub here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Both operands are null, so swapping them would not change x. The order is kept only
	        // to mirror the operator's two parameters.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// From here on, the stubs carry tween Clip and Track type names. Their bodies still use
        /// only UnityEngine.Object operands and the same three operator forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        // If above held a live object, the conversion would give true. With the null default
	        // it gives false, and either way the value is never read.
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Invoke receives the same null locals that the direct == used, so both references in
            // the stub see identical operand values.
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The Track stubs have exactly the same bodies as the Clip stubs; only the method name
        /// differs. A change to the body shape belongs in all of them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Unity's == also treats a destroyed object as equal to null. Fresh null locals never
	        // reach that case, so x here is simply true.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenSpriteRendererTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        // A conversion to bool is the only conversion stubbed in this file; every other stub
	        // uses == or !=.
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Nothing in this body touches audio; the comparison is the same null-to-null == as in
	        // the sprite renderer stubs.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            // The invoker's generic arity tracks the operator's parameter count plus one for the
            // result. Getting the count wrong would name a different invoker type from the one the
            // operator's shape matches.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenAudioSourceTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The camera stubs repeat the pattern. The method name chooses which entry is kept, while
        /// the body always references UnityEngine.Object's operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // The stub has no parameters, so a caller cannot supply operands. They are always the
	        // null defaults declared just above.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Every stub is public and static, so it can be reached without an AotStubs instance.
        /// Because the class is partial, more stubs like these can sit in other files of the same
        /// class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCameraTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // No step in a stub uses an earlier step's result except through the shared locals.
	        // Reordering the direct operator and the invoker lines would not change what the stub
	        // names.
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The light stubs follow the same three-method layout as the camera stubs before them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            // The leading null in each Invoke call is the same in every stub; only the operands
            // after it vary with the operator's arity.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLightTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The line renderer stubs begin here. As elsewhere, the method name is the only place the
        /// tween type appears.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // Both operands are null, so this == yields true, matching the other equality stubs in
	        // the file.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The track counterpart of the line renderer clip stubs, with identical bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenLineRendererTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The renderer stubs repeat the same body. Because all stubs bind to the same
        /// UnityEngine.Object operators, they keep the same members alive under different method
        /// names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // For two nulls this gives false, the inverse of the equality stub directly above.
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenRendererTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The transform clip and track stubs follow, each again a self-contained method with
        /// nothing shared.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        // The result depends only on the two null defaults, never on any transform, so x is
	        // true exactly as in the earlier equality stubs.
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformClip_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The transform track stubs, matching the clip stubs above method for method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformTrack_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformTrack_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenTransformTrack_op_Inequality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above != other;
	        
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The canvas group clip stubs are the last entries in this file. They use the same
        /// conversion and comparison bodies as all the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCanvasGroupClip_op_Implicit()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            
	        // This is the final bool conversion in the file; with the null operand it gives false.
	        bool x = (bool)above;
	        
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnnulusGames_TweenPlayables_TweenCanvasGroupClip_op_Equality()
        {
            UnityEngine.Object above = default(UnityEngine.Object);
            UnityEngine.Object other = default(UnityEngine.Object);
            
	        bool x = above == other;
	        
            // The same three-argument invoker shape as every other equality stub. Once this method
            // returns, nothing it created remains reachable.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, above, other);
            invoker.Invoke(null);
        }
    }
}
