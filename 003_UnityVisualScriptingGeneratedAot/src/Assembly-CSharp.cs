/*
 * Keeps Visual Scripting call targets available in ahead-of-time builds, and measures payload
 * sizes for a network messaging test harness. In the first namespace, each AotStubs method carries
 * Unity's PreserveAttribute. Each one uses a single operator, property or method directly on
 * default-valued locals, then references it again, mostly through an invoker type whose generic
 * arguments match that member's signature. The stubs share no state and discard every result. The
 * second namespace supplies IByteSizer implementations for byte arrays, protobuf messages, UTF-8
 * strings and protocol responses, and each one maps a null input to zero bytes.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.PreserveAttribute()]
    public partial class AotStubs
    {
        /// <summary>
        /// Both operands are typed as UnityEngine.Object, so the != used here is
        /// UnityEngine.Object's operator, which EventSystem inherits. That is why the invoker's
        /// first two type arguments are Object and its last is the bool result. Every EventSystems
        /// stub below has this same shape, so they all produce identical generic instantiations
        /// under different method names.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            // Both locals stay null, and Unity's operator treats two nulls as equal, so result1
            // would be false if this body ran.
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result1 = lhs != rhs;
    
            // The constructor receives only default. What this line contributes is the closed type
            // StaticFunctionInvoker<Object, Object, bool>, which matches the operator's (Object,
            // Object) to bool signature.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Null is the target because operators are static. One Invoke passes both operands and
            // the other passes only the target, so both overloads are referenced for this
            // instantiation.
            invoker2.Invoke(null, lhs, rhs);
            invoker2.Invoke(null);
        }
    
        /// <summary>
        /// The implicit conversion from UnityEngine.Object to bool is Unity's existence check,
        /// which is false for null or for a destroyed object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // With exists left at default (null), this cast would yield false.
            var result3 = (bool)exists;
    
            // One Object parameter and a bool result give StaticFunctionInvoker<Object, bool>, the
            // conversion's signature.
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker4.Invoke(null, exists);
            invoker4.Invoke(null);
        }
    
        /// <summary>
        /// This mirrors the inequality stub, with == instead of !=. For two nulls, Unity's ==
        /// returns true.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result5 = lhs == rhs;
    
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker6.Invoke(null, lhs, rhs);
            invoker6.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result7 = lhs != rhs;
    
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker8.Invoke(null, lhs, rhs);
            invoker8.Invoke(null);
        }
    
        /// <summary>
        /// From here the implicit, equality and inequality trio repeats for BaseInput,
        /// BaseInputModule, PointerInputModule, StandaloneInputModule, BaseRaycaster,
        /// Physics2DRaycaster, PhysicsRaycaster and UIBehaviour. Only the method name and the
        /// numbered local suffixes change between copies.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result9 = (bool)exists;
    
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker10.Invoke(null, exists);
            invoker10.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result11 = lhs == rhs;
    
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker12.Invoke(null, lhs, rhs);
            invoker12.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result13 = lhs != rhs;
    
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker14.Invoke(null, lhs, rhs);
            invoker14.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result15 = (bool)exists;
    
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker16.Invoke(null, exists);
            invoker16.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result17 = lhs == rhs;
    
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker18.Invoke(null, lhs, rhs);
            invoker18.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result19 = lhs != rhs;
    
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker20.Invoke(null, lhs, rhs);
            invoker20.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result21 = (bool)exists;
    
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker22.Invoke(null, exists);
            invoker22.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result23 = lhs == rhs;
    
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker24.Invoke(null, lhs, rhs);
            invoker24.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result25 = lhs != rhs;
    
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker26.Invoke(null, lhs, rhs);
            invoker26.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result27 = (bool)exists;
    
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker28.Invoke(null, exists);
            invoker28.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result29 = lhs == rhs;
    
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker30.Invoke(null, lhs, rhs);
            invoker30.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result31 = lhs != rhs;
    
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker32.Invoke(null, lhs, rhs);
            invoker32.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result33 = (bool)exists;
    
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker34.Invoke(null, exists);
            invoker34.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result35 = lhs == rhs;
    
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker36.Invoke(null, lhs, rhs);
            invoker36.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result37 = lhs != rhs;
    
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker38.Invoke(null, lhs, rhs);
            invoker38.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result39 = (bool)exists;
    
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker40.Invoke(null, exists);
            invoker40.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result41 = lhs == rhs;
    
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker42.Invoke(null, lhs, rhs);
            invoker42.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result43 = lhs != rhs;
    
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker44.Invoke(null, lhs, rhs);
            invoker44.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result45 = (bool)exists;
    
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker46.Invoke(null, exists);
            invoker46.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result47 = lhs == rhs;
    
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker48.Invoke(null, lhs, rhs);
            invoker48.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result49 = lhs != rhs;
    
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker50.Invoke(null, lhs, rhs);
            invoker50.Invoke(null);
        }
    
        /// <summary>
        /// UIBehaviour ends the run of inherited-operator trios. The stubs after it reference
        /// members declared on specific types.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var result51 = (bool)exists;
    
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker52.Invoke(null, exists);
            invoker52.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result53 = lhs == rhs;
    
            var invoker54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker54.Invoke(null, lhs, rhs);
            invoker54.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result55 = lhs != rhs;
    
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker56.Invoke(null, lhs, rhs);
            invoker56.Invoke(null);
        }
    
        /// <summary>
        /// The local and the accessor are typed with ScriptableObjectWithIdentifier, the type ID is
        /// read through. This gives the same
        /// InstancePropertyAccessor&lt;ScriptableObjectWithIdentifier, String&gt; instantiation as
        /// the GameEventId ID stub further down. Only GetValue is referenced, so no setter path
        /// appears here.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_ObjectCommunication_BeaconIdentifier_ID()
        {
            Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier target = default(Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier);
            var result1 = target.ID;
        
            var invoker5 = new InstancePropertyAccessor<Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier, System.String>(default);
        
            invoker5.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_ObjectCommunication_Beacon_GetObject()
        {
            // The direct call selects the overload taking (string, bool). The invoker's third type
            // argument shows that it returns UnityEngine.Object[].
            string sceneName = default(string);
            bool includeInactive = default(bool);
            var result7 = Vellerel.GeneralUtilities.ObjectCommunication.Beacon.GetObject(sceneName, includeInactive);
        
            // The target is null because GetObject is static. The second Invoke passes no
            // arguments at all.
            var invoker8 = new StaticFunctionInvoker<System.String, System.Boolean, UnityEngine.Object[]>(default);
            invoker8.Invoke(null, sceneName, includeInactive);
            invoker8.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_DynamicTimelineBinding_BindingAssignment_SetTimelineAndBindings()
        {
            // A void instance method with one argument maps to InstanceActionInvoker<target type,
            // argument type>. Invoke takes the target first and then the argument, and it is also
            // referenced with the target alone.
            Vellerel.DynamicTimelineBinding.BindingAssignment target = default(Vellerel.DynamicTimelineBinding.BindingAssignment);
            Vellerel.DynamicTimelineBinding.BindingAssignmentObject timeline = default(Vellerel.DynamicTimelineBinding.BindingAssignmentObject);
            target.SetTimelineAndBindings(timeline);
        
            var invoker27 = new InstanceActionInvoker<Vellerel.DynamicTimelineBinding.BindingAssignment, Vellerel.DynamicTimelineBinding.BindingAssignmentObject>(default);
            invoker27.Invoke(target, timeline);
            invoker27.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Playables_PlayableDirector_Play()
        {
            // Play takes no arguments, so the invoker has only the target type argument and both
            // Invoke lines pass just the target.
            UnityEngine.Playables.PlayableDirector target = default(UnityEngine.Playables.PlayableDirector);
            target.Play();
        
            var invoker2 = new InstanceActionInvoker<UnityEngine.Playables.PlayableDirector>(default);
            invoker2.Invoke(target);
            invoker2.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Component_gameObject()
        {
            // gameObject is declared on Component, so the accessor is typed by Component and
            // produces a GameObject.
            UnityEngine.Component target = default(UnityEngine.Component);
            var result1 = target.gameObject;
        
            var invoker15 = new InstancePropertyAccessor<UnityEngine.Component, UnityEngine.GameObject>(default);
        
            invoker15.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_GameObject_SetActive()
        {
            // SetActive(bool) has the same action-invoker shape as SetTimelineAndBindings, with
            // Boolean as the argument type.
            UnityEngine.GameObject target = default(UnityEngine.GameObject);
            bool value = default(bool);
            target.SetActive(value);
        
            var invoker2 = new InstanceActionInvoker<UnityEngine.GameObject, System.Boolean>(default);
            invoker2.Invoke(target, value);
            invoker2.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Playables_PlayableDirector_Stop()
        {
            // Stop reuses the InstanceActionInvoker<PlayableDirector> instantiation built for
            // Play.
            UnityEngine.Playables.PlayableDirector target = default(UnityEngine.Playables.PlayableDirector);
            target.Stop();
        
            var invoker2 = new InstanceActionInvoker<UnityEngine.Playables.PlayableDirector>(default);
            invoker2.Invoke(target);
            invoker2.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Playables_PlayableDirector_state()
        {
            UnityEngine.Playables.PlayableDirector target = default(UnityEngine.Playables.PlayableDirector);
            // PlayState is an enum, so this accessor is closed over a value type rather than a
            // reference type.
            var result1 = target.state;
        
            var invoker2 = new InstancePropertyAccessor<UnityEngine.Playables.PlayableDirector, UnityEngine.Playables.PlayState>(default);
        
            invoker2.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_GameEventDetails_EventId()
        {
            // Unlike the other property stubs, this one creates a non-generic
            // ReflectionPropertyAccessor, so no accessor type specific to GameEventDetails is
            // named. The direct read of EventId is the only typed reference to the property.
            Vellerel.GeneralUtilities.GameEventDetails target = default(Vellerel.GeneralUtilities.GameEventDetails);
            var result1 = target.EventId;
            var invoker2 = new ReflectionPropertyAccessor(default);
        
            invoker2.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_GameEventDetails_Visible()
        {
            // Visible is handled the same way as EventId: a direct read plus a
            // ReflectionPropertyAccessor.
            Vellerel.GeneralUtilities.GameEventDetails target = default(Vellerel.GeneralUtilities.GameEventDetails);
            var result1 = target.Visible;
            var invoker2 = new ReflectionPropertyAccessor(default);
        
            invoker2.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_GameEventId_ID()
        {
            // This is the same accessor instantiation as the BeaconIdentifier ID stub above; only
            // the method name differs.
            Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier target = default(Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier);
            var result1 = target.ID;
        
            var invoker5 = new InstancePropertyAccessor<Vellerel.GeneralUtilities.ScriptableObjectWithIdentifier, System.String>(default);
        
            invoker5.GetValue(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_GameEventId_name()
        {
            // name is declared on UnityEngine.Object, so the local has that type. Because the
            // property is writable, both its getter and its setter are referenced, directly and
            // through GetValue and SetValue.
            UnityEngine.Object target = default(UnityEngine.Object);
            var result1 = target.name;
        
            System.String value = default(System.String);
            target.name = value;
        
            var invoker15 = new InstancePropertyAccessor<UnityEngine.Object, System.String>(default);
            invoker15.GetValue(target);
            invoker15.SetValue(target, value);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_GeneralUtilities_GameEventId_hideFlags()
        {
            UnityEngine.Object target = default(UnityEngine.Object);
            var result1 = target.hideFlags;
        
            // HideFlags.None is just a concrete enum value to hand to the setter; the same setter
            // is referenced whatever value is passed.
            target.hideFlags = UnityEngine.HideFlags.None;
        
            var invoker16 = new InstancePropertyAccessor<UnityEngine.Object, UnityEngine.HideFlags>(default);
            invoker16.GetValue(target);
            invoker16.SetValue(target, UnityEngine.HideFlags.None);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SceneLoader_GetSceneLoader()
        {
            // GetSceneLoader is static and parameterless, so the invoker's only type argument is
            // its SceneLoader return type. The global:: prefix makes the compiler resolve
            // SceneLoader from the root namespace rather than from inside
            // Unity.VisualScripting.Generated.Aot.
            SceneLoader.GetSceneLoader();
        
            var invoker1 = new StaticFunctionInvoker<global::SceneLoader>(default);
            invoker1.Invoke(null);
            invoker1.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SceneLoader_GetHomeEventBladeShown()
        {
            global::SceneLoader target = default(global::SceneLoader);
            // An instance method returning bool maps to InstanceFunctionInvoker<SceneLoader,
            // Boolean>, invoked with the target and no arguments. GetIsHomeScreenReady and
            // GetRewardTreeUpgradeDeckShown below use this same instantiation.
            target.GetHomeEventBladeShown();
        
            var invoker1 = new InstanceFunctionInvoker<global::SceneLoader, System.Boolean>(default);
            invoker1.Invoke(target);
            invoker1.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Vellerel_Mtga_Npe_NpeProgressionFlag_GetCachedValue()
        {
            // GetCachedValue has the same instance-function shape, closed over NpeProgressionFlag
            // as the target type.
            Vellerel.Mtga.Npe.NpeProgressionFlag target = default(Vellerel.Mtga.Npe.NpeProgressionFlag);
            target.GetCachedValue();
        
            var invoker1 = new InstanceFunctionInvoker<Vellerel.Mtga.Npe.NpeProgressionFlag, System.Boolean>(default);
            invoker1.Invoke(target);
            invoker1.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Application_isEditor()
        {
            // For a static property there is no target local, and GetValue receives null as the
            // instance.
            var result1 = UnityEngine.Application.isEditor;
        
            var invoker2 = new StaticPropertyAccessor<System.Boolean>(default);
        
            invoker2.GetValue(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void UnityEngine_Debug_LogError()
        {
            // This references the two-parameter LogError overload, which attaches a context object
            // to the message. The invoker's object and UnityEngine.Object type arguments match
            // that overload rather than the single-argument one.
            object message = default(object);
            UnityEngine.Object context = default(UnityEngine.Object);
            UnityEngine.Debug.LogError(message, context);
        
            var invoker7 = new StaticActionInvoker<object, UnityEngine.Object>(default);
            invoker7.Invoke(null, message, context);
            invoker7.Invoke(null);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SceneLoader_GetIsHomeScreenReady()
        {
            global::SceneLoader target = default(global::SceneLoader);
            target.GetIsHomeScreenReady();
        
            var invoker1 = new InstanceFunctionInvoker<global::SceneLoader, System.Boolean>(default);
            invoker1.Invoke(target);
            invoker1.Invoke(target);
        }
    
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SceneLoader_GetRewardTreeUpgradeDeckShown()
        {
            global::SceneLoader target = default(global::SceneLoader);
            target.GetRewardTreeUpgradeDeckShown();
        
            var invoker1 = new InstanceFunctionInvoker<global::SceneLoader, System.Boolean>(default);
            invoker1.Invoke(target);
            invoker1.Invoke(target);
        }
    }
}

namespace Test.Scenes.NetworkMessagingHarness
{
    /// <summary>
    /// Sizes a byte array as its element count, which equals its length in bytes. A null array
    /// counts as 0. For example, a 5-element array gives 5.
    /// </summary>
    public class ByteArraySize : IByteSizer<byte[]>
    {
        public int SizeInBytes(byte[] value)
        {
            if (value == null)
            {
                return 0;
            }
            return value.Length;
        }
    }

    /// <summary>
    /// Sizes a protobuf message with CalculateSize, which computes the length of its wire encoding
    /// without producing the bytes. A null message gives 0.
    /// </summary>
    public class ProtobufMessageSize : IByteSizer<Google.Protobuf.IMessage>
    {

        public int SizeInBytes(Google.Protobuf.IMessage value)
        {
            if (value == null)
            {
                return 0;
            }
            // For example, a message whose only set field is field number 1, an int32 holding 1,
            // encodes as one tag byte plus one value byte, so this returns 2.
            return value.CalculateSize();
        }

    }

    /// <summary>
    /// Sizes a string by its UTF-8 encoding rather than by its character count.
    /// </summary>
    public class UTF8StringSize : IByteSizer<string>
    {

        public int SizeInBytes(string value)
        {
            // For example, "héllo" has 5 characters, but é takes 2 bytes in UTF-8, so the result
            // is 6. An ASCII-only string gives its length, and null gives 0.
            return value != null ? System.Text.Encoding.UTF8.GetByteCount(value) : 0;
        }
    }

    /// <summary>
    /// Sizes a protocol Response by whichever of its two payloads its Format selects, and gives 0
    /// for a null response.
    /// </summary>
    public class ResponsePayloadSize : IByteSizer<SelbeRel.Protocol.Response>
    {
        public int SizeInBytes(SelbeRel.Protocol.Response resp)
        {
            if (resp == null)
            {
                return 0;
            }
            // When Format is Protobuf, the protobuf payload is measured with CalculateSize. Every
            // other Format value falls through to the Length of JsonPayload.
            return resp.Format == SelbeRel.Enums.System.SerializationFormat.Protobuf ? resp.ProtobufPayload.CalculateSize() : resp.JsonPayload.Length;
        }
    }
}
