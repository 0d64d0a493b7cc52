using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Vellerel.GeneralUtilities.AdvancedButton
{
	/// <summary>
	/// Button class that supports more functionality than vanilla UI Button.
	/// </summary>
	public class AdvancedButton : Button
	{
		#region Field names
		/// <summary>
		/// Field name holding the value of whether or not the double click handler has its own click interval check.
		/// </summary>
		internal const string IndependentDoubleClickFieldName = nameof(_independentDoubleClick);
		
		/// <summary>
		/// Field name holding the value for cooldown of pressing buttons twice in sequence.
		/// </summary>
		internal const string DoubleClickIntervalFieldName = nameof(_doubleClickInterval);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is double-clicked.
		/// </summary>
		internal const string OnDoubleClickFieldName = nameof(_onDoubleClick);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is double-clicked.
		/// </summary>
		internal const string OnDoubleClickEventsFieldName = nameof(_onDoubleClickActions);

		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is pressed.
		/// </summary>
		internal const string OnPointerDownFieldName = nameof(_onPointerDown);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to the event triggered when button is pressed.
		/// </summary>
		internal const string OnPointerDownEventsFieldName = nameof(_onPointerDownActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is released.
		/// </summary>
		internal const string OnPointerUpFieldName = nameof(_onPointerUp);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is released.
		/// </summary>
		internal const string OnPointerUpEventsFieldName = nameof(_onPointerUpActions);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events to trigger when the button is left-clicked.
		/// </summary>
		internal const string OnClickEventsFieldName = nameof(_onClickActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is right-clicked.
		/// </summary>
		internal const string OnRightClickFieldName = nameof(_onRightClick);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is right-clicked.
		/// </summary>
		internal const string OnRightClickEventsFieldName = nameof(_onRightClickActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is hovered over.
		/// </summary>
		internal const string OnMouseHoverEnterFieldName = nameof(_onMouseHoverEnter);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is hovered over.
		/// </summary>
		internal const string OnMouseHoverEnterEventsFieldName = nameof(_onMouseHoverEnterActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when mouse stops hovering over button.
		/// </summary>
		internal const string OnMouseHoverExitFieldName = nameof(_onMouseHoverExit);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when mouse stops hovering over button.
		/// </summary>
		internal const string OnMouseHoverExitEventsFieldName = nameof(_onMouseHoverExitActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is enabled.
		/// </summary>
		internal const string OnEnableFieldName = nameof(_onEnable);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is enabled.
		/// </summary>
		internal const string OnEnableEventsFieldName = nameof(_onEnableActions);
		
		/// <summary>
		/// Field name holding the UnityEvent reference to the event triggered when button is disabled.
		/// </summary>
		internal const string OnDisableFieldName = nameof(_onDisable);
		
		/// <summary>
		/// Field name holding the IButtonAction[] reference to events triggered when button is disabled.
		/// </summary>
		internal const string OnDisableEventsFieldName = nameof(_onDisabledActions);
		#endregion
		
		/// <summary>
		/// SerializeReference is needed because the array holds interface-typed entries, which
		/// plain SerializeField cannot store; the attribute restricts the picker to IButtonAction
		/// implementations.
		/// </summary>
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onClickActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onDoubleClick;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onDoubleClickActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onPointerDown;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onPointerDownActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onPointerUp;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onPointerUpActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onRightClick;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onRightClickActions;

		[SerializeField, UsedImplicitly]
		private UnityEvent _onMouseHoverEnter;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onMouseHoverEnterActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onMouseHoverExit;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onMouseHoverExitActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onEnable;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onEnableActions;
		
		[SerializeField, UsedImplicitly]
		private UnityEvent _onDisable;
		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IButtonAction))]
		private IButtonAction[] _onDisabledActions;

		/// <summary>
		/// Default 0.4 seconds, kept between 0.3 and 5 in the inspector; the DoubleClickInterval
		/// setter bypasses that range.
		/// </summary>
		[SerializeField, Range(.3f, 5.0f)]
		private float _doubleClickInterval = .4f;
		[SerializeField, UsedImplicitly]
		private bool _independentDoubleClick = false;

		/// <summary>
		/// Starts at zero, so a first click within the interval after scene start counts as a
		/// double click.
		/// </summary>
		private float _lastLeftClickTime;
		/// <summary>
		/// Non-null only while a deferred single click is waiting; used both to avoid starting a
		/// second wait and to cancel it on a double click.
		/// </summary>
		private Coroutine _singleClickRegister;

		/// <summary>
		/// Property returning flag whether or not double clicking should happen.
		/// </summary>
		private bool _DoubleClickIntervalCheck => Time.time - _lastLeftClickTime < _doubleClickInterval;

		/// <summary>
		/// Property to modify or read the interval at which double clicking is allowed after clicking the first time.
		/// </summary>
		public float DoubleClickInterval
		{
			get => _doubleClickInterval;
			set => _doubleClickInterval = value;
		}

		/// <summary>
		/// Property accessing event on pointer down. Prefer using _onPointerDownActions when able.
		/// </summary>
		public UnityEvent OnPointerDownEvent => _onPointerDown;
		
		/// <summary>
		/// Property accessing event on button double click. Prefer using _onDoubleClickActions when able.
		/// </summary>
		public UnityEvent OnDoubleClick => _onDoubleClick;
		
		/// <summary>
		/// Property accessing event on pointer up. Prefer using _onPointerUpActions when able.
		/// </summary>
		public UnityEvent OnPointerUpEvent => _onPointerUp;
		
		/// <summary>
		/// Property accessing event on button right click. Prefer using _onRightClickActions when able.
		/// </summary>
		public UnityEvent OnRightClickEvent => _onRightClick;
		
		/// <summary>
		/// Property accessing event on mouse hover start. Prefer using _onMouseHoverEnterActions when able.
		/// </summary>
		public UnityEvent OnMouseHoverEnterEvent => _onMouseHoverEnter;
		
		/// <summary>
		/// Property accessing event on mouse hover exit. Prefer using _onMouseHoverExitActions when able.
		/// </summary>
		public UnityEvent OnMouseHoverExitEvent => _onMouseHoverExit;
		
		/// <summary>
		/// Property accessing event on button enabled. Prefer using _onEnableActions when able.
		/// </summary>
		public UnityEvent OnEnableEvent => _onEnable;

		/// <summary>
		/// Property accessing event on button disabled. Prefer using _onDisabledActions when able.
		/// </summary>
		public UnityEvent OnDisableEvent => _onDisable;

		/// <summary>
		/// Overridable Unity OnPointerClick function. Supports left-click, right-click.
		/// </summary>
		/// <param name="eventData">Callback containing event data broadcasting the event.</param>
		public override void OnPointerClick(PointerEventData eventData)
		{
			// Mirrors the base Button guard so right-click and double-click respect the disabled
			// state too.
			if (!IsActive() || !IsInteractable())
			{
				return;
			}

			switch (eventData.button)
			{
				case PointerEventData.InputButton.Right:
					// The profiler marker reuses the Button.onClick label, so right-clicks show up
					// under the same name as left clicks.
					UISystemProfilerApi.AddMarker("Button.onClick", this);
					
					// Right-click action
					_onRightClick.Invoke();
					PerformButtonEventActions(_onRightClickActions); 
					
					break;
				
				case PointerEventData.InputButton.Left:
					// In independent mode a single click is deferred until the interval passes, so
					// a double click does not also fire the single-click handlers.
					if (_independentDoubleClick)
					{
						// Deferral happens only when something is bound to double click; otherwise
						// the click fires at once with no delay. A null action array would throw
						// here.
						if (_onDoubleClick.GetPersistentEventCount() > 0 || _onDoubleClickActions.Length > 0)
						{
							// A second click while waiting must not start another wait; it is
							// handled by the double-click check below.
							if (_singleClickRegister == null)
							{
								_singleClickRegister = StartCoroutine(SingleClickCounterWhenIndependentDoubleClick(eventData));
							}
						}
						else
						{
							base.OnPointerClick(eventData);
							PerformButtonEventActions(_onClickActions);
						}
					}
					else
					{
						// In the default mode every click fires immediately, so a double click
						// also produces two single clicks.
						base.OnPointerClick(eventData);
						PerformButtonEventActions(_onClickActions);
					}
					
					// Must run before the timestamp update below, which otherwise would make every
					// click look like a double click.
					if (_DoubleClickIntervalCheck)
					{
						if (_singleClickRegister != null)
						{
							// Cancelling the wait drops the pending single click, so a double
							// click yields only the double-click handlers.
							StopCoroutine(_singleClickRegister);
							_singleClickRegister = null;
						}
						
						_onDoubleClick.Invoke();
						PerformButtonEventActions(_onDoubleClickActions);
					}
	
					// Recorded on every left click, so three fast clicks give two double clicks
					// (second and third).
					_lastLeftClickTime = Time.time;
					
					break;
				
				case PointerEventData.InputButton.Middle: 
					break;
				
				default:
					// Any input button beyond left, right and middle raises an exception out of
					// the event handler.
					throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Method for performing a single left-click whenever the independent double click flag is true. Used when there are event logic bound to double click maneuver.
		/// </summary>
		/// <param name="eventData">Callback containing event data that broadcast the event.</param>
		/// <returns>Unity Coroutine cycled through once every frame, until flag to check for double click interval is false.</returns>
		private System.Collections.IEnumerator SingleClickCounterWhenIndependentDoubleClick([UsedImplicitly] PointerEventData eventData)
		{
			// At least one frame always passes, then waiting continues until the interval since
			// the last click has elapsed. Example: interval 0.4, click at 10.0, so the single
			// click fires on the first frame at or after 10.4.
			do
			{
				yield return null;
			}
			while (_DoubleClickIntervalCheck);
			
			base.OnPointerClick(eventData);
			PerformButtonEventActions(_onClickActions);
	
			// Cleared last so a new click during the handlers above does not start a duplicate
			// wait.
			_singleClickRegister = null;
		}

		/// <summary>
		/// Reoveridable Unity OnPointerDown function. Invokes and performes, in addition to base logic, events for button being pressed down.
		/// </summary>
		/// <param name="eventData">Callback containing event data broadcasting the event.</param>
		public override void OnPointerDown(PointerEventData eventData)
		{
			base.OnPointerDown(eventData);
			_onPointerDown.Invoke();
			PerformButtonEventActions(_onPointerDownActions);
		}
		
		/// <summary>
		/// Overridable Unity OnEnable function. Invokes and performs, in addition to base logic, events for button being enabled.
		/// </summary>
		protected override void OnEnable()
		{
			base.OnEnable();
			// The null-conditional is needed because OnEnable can run before the serialized events
			// are filled in.
			_onEnable?.Invoke();
			PerformButtonEventActions(_onEnableActions);
		}

		/// <summary>
		/// Overridable Unity OnDisable function. Invokes and performs, in addition to base logic, events for button being disabled.
		/// </summary>
		protected override void OnDisable()
		{
			base.OnDisable();
			// Deactivating the GameObject ends any running coroutine, so the pending wait is gone.
			if (!gameObject.activeInHierarchy)
			{
				_singleClickRegister = null;
			}
			_onDisable?.Invoke();
			PerformButtonEventActions(_onDisabledActions);
		}

		/// <summary>
		/// Overridable Unity OnPointerEnter function. Invokes and performs, in addition to base logic, hover enter button actions.
		/// </summary>
		/// <param name="eventData">Callback containing event data broadcasting the event.</param>
		public override void OnPointerEnter(PointerEventData eventData)
		{
			base.OnPointerEnter(eventData);
			_onMouseHoverEnter.Invoke();
			PerformButtonEventActions(_onMouseHoverEnterActions);
		}

		/// <summary>
		/// Overridable Unity OnPointerExit function. Invokes and performs, in addition to base logic, hover exit button actions.
		/// </summary>
		/// <param name="eventData">Callback containing event data broadcasting the event.</param>
		public override void OnPointerExit(PointerEventData eventData)
		{
			base.OnPointerExit(eventData);
			_onMouseHoverExit.Invoke();
			PerformButtonEventActions(_onMouseHoverExitActions);
		}

		/// <summary>
		/// Overridable Unity OnPointerUp function. Invokes and performs, in addition to base logic, button release events.
		/// </summary>
		/// <param name="eventData">Callback containing event data broadcasting the event.</param>
		public override void OnPointerUp(PointerEventData eventData)
		{
			base.OnPointerUp(eventData);
			_onPointerUp.Invoke();
			PerformButtonEventActions(_onPointerUpActions);
		}

		/// <summary>
		/// Method for running through and performing custom serialized IButtonAction array of action to perform.
		/// </summary>
		/// <param name="actions">Reference to array of IButtonActions to perform.</param>
		private void PerformButtonEventActions(IButtonAction[] actions)
		{
			// An unassigned array is skipped, and null entries inside it are skipped one by one
			// below.
			if (actions == null)
			{
				return;
			}
			
			foreach (IButtonAction action in actions)
			{
				action?.PerformAction();
			}
		}
	}

	/// <summary>
	/// Class providing serialized fields for easily performing logic on Animators when interactive with a AdvancedButton instance.
	/// </summary>
	[System.Serializable]
	internal class AnimatorParameterButtonEvent : IButtonAction
	{
		[SerializeField, UsedImplicitly]
		protected Animator _animator;
		
		[SerializeField]
		protected string _parameterName;
		/// <summary>
		/// Cached after the first successful call; changing _parameterName afterwards has no effect
		/// on this instance.
		/// </summary>
		private int? _parameterId = null;

		[SerializeReference, SerializeReferenceSelect.SelectImplementation(typeof(IAnimatorParameterButtonEvent))]
		private IAnimatorParameterButtonEvent _animatorParameterButtonEvent;

		/// <summary>
		/// Performs an action on given Animator, arguments of parameter and value set in inspector.
		/// </summary>
		public void PerformAction()
		{
			if (_animator == null)
			{
				Debug.LogErrorFormat("Animator is currently null!");
				return;
			}

			if (string.IsNullOrEmpty(_parameterName))
			{
				Debug.LogErrorFormat("Animator Parameter name is not set!");
				return;
			}

			// Hashing once avoids a string-to-id lookup on every button event.
			_parameterId ??= Animator.StringToHash(_parameterName);
			// The Animator parameter type must match the chosen implementation, such as a bool
			// parameter for BoolParameter.
			_animatorParameterButtonEvent.SetAnimator(_animator, _parameterId.Value);
		}
	}
	
	/// <summary>
	/// Class providing bool value to be set on given Animator.
	/// </summary>
	[System.Serializable]
	internal class BoolParameter : IAnimatorParameterButtonEvent
	{
		[SerializeField, UsedImplicitly]
		private bool _value;
		
		/// <summary>
		/// Method for setting Animator bool with set value on specified Animator instance.
		/// </summary>
		/// <param name="animator">Animator instance to have bool value set on.</param>
		/// <param name="parameterId">Parameter identifier as an int that represents the variable name.</param>
		public void SetAnimator(Animator animator, int parameterId) { animator.SetBool(parameterId, _value); }
	}
	
	/// <summary>
	/// Class providing float value to be set on given Animator.
	/// </summary>
	[System.Serializable]
	internal class FloatParameter : IAnimatorParameterButtonEvent
	{
		[SerializeField, UsedImplicitly]
		private float _value;
		
		/// <summary>
		/// Method for setting Animator float with set value on specified Animator instance.
		/// </summary>
		/// <param name="animator">Animator instance to have float value set on.</param>
		/// <param name="parameterId">Parameter identifier as an int that represents the variable name.</param>
		public void SetAnimator(Animator animator, int parameterId) { animator.SetFloat(parameterId, _value); }
	}
	
	/// <summary>
	/// Class providing int value to be set on given Animator.
	/// </summary>
	[System.Serializable]
	internal class IntParameter : IAnimatorParameterButtonEvent
	{
		[SerializeField, UsedImplicitly]
		private int _value;
		
		/// <summary>
		/// Method for setting Animator int with set value on specified Animator instance.
		/// </summary>
		/// <param name="animator">Animator instance to have int value set on.</param>
		/// <param name="parameterId">Parameter identifier as an int that represents the variable name.</param>
		public void SetAnimator(Animator animator, int parameterId) { animator.SetInteger(parameterId, _value); }
	}

	/// <summary>
	/// Class providing trigger value to be set supporting usecase where the only thing that matters is the trigger value being invoked.
	/// </summary>
	[System.Serializable]
	internal class TriggerParameter : IAnimatorParameterButtonEvent
	{
		/// <summary>
		/// Method for setting Animator trigger on specified Animator instance.
		/// </summary>
		/// <param name="animator">Animator instance to have trigger value set on.</param>
		/// <param name="parameterId">Parameter identifier as an int that represents the variable name.</param>
		public void SetAnimator(Animator animator, int parameterId) { animator.SetTrigger(parameterId); }
	}
	
	/// <summary>
	/// Class providing simple debug statement when performing button action during inspector runtime.
	/// </summary>
	[System.Serializable]
	internal class DebugMessage : IButtonAction
	{
		[SerializeField, UsedImplicitly] 
		private LogType _type = LogType.Log;
		
		[SerializeField, UsedImplicitly] 
		private string _text;

		/// <summary>
		/// Method performing debug message logging.
		/// </summary>
		public void PerformAction() => Debug.LogFormat(_type, LogOption.None, null, _text);
	}
	
	/// <summary>
	/// Abstract interface for setting specific Animator values to be serialized and invoked in inspector.
	/// </summary>
	internal interface IAnimatorParameterButtonEvent
	{
		/// <summary>
		/// Definition for deriving methods that sets specified Animator value within its implemetation, using numbered ID of animator variable and UnityEngine.Animator.
		/// </summary>
		/// <param name="animator">UnityEngine.Animator instance to set Animator value.</param>
		/// <param name="parameterId">Parameter identifier as in that represents the name of variable in Animator implementation</param>
		void SetAnimator(Animator animator, int parameterId);
	}

	/// <summary>
	/// Interface definition for serialized IButtonActions.
	/// </summary>
	public interface IButtonAction
	{
		/// <summary>
		/// Method for performing an action.
		/// </summary>
		void PerformAction();
	}
}
