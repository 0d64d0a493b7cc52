/*
 * Collapsible UI section: a fixed-height header sits at the top of this RectTransform, and a mask
 * below it is animated between zero height and the content section's height. On enable and start,
 * the anchors, pivots and positions of the header, mask and content are driven so they stack. The
 * component also acts as a layout element whose height is the header plus the mask's current
 * height. ToggleFoldout flips the visible flag and starts Unfold or Fold, stopping any running
 * animation; both step along _foldoutCurve with one shared elapsed time, so reversing
 * mid-animation continues from the current point. Each frame marks the parent layout group, or
 * this transform, for rebuild.
 */
using System;
using System.Collections;
using Vellerel.GeneralUtilities.Extensions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Vellerel.GeneralUtilities
{
	[ExecuteAlways]
	[RequireComponent(typeof(RectTransform))]
	public class Foldout : UIBehaviour, ILayoutElement, ILayoutIgnorer
	{
		[SerializeField]
		[ReadOnly]
		private bool _foldoutVisible;
		[SerializeField, Tooltip("This will be the header/button element of the foldout that the user selects to fold/unfold this foldout.")]
		private RectTransform _headerElement;
		[SerializeField]
		private GameObject _mask;
		[SerializeField, Tooltip("Object that will be shown, or not, when toggled by the foldout.")]
		private RectTransform _contentSection;
		[SerializeField, AdditionalInformation("True will anchor the content section to the top of content and make it seem like it's unfolding the content. False will have the bottom of the content section expand downward as it's unfolded, seeming to go with the expansion.")]
		private bool _contentExpandsFromTheTop;
		
		[SerializeField, Tooltip("Will set a boolean flag for 'Open'"), AdditionalInformation("Will set a boolean flag for 'Open' on the animator.")]
		private Animator _foldoutAnimator;
		
		[SerializeField, Tooltip("Content size fitter that will be disabled while the foldout is open."), AdditionalInformation("Set this if the UI is jumping around while the foldout is open.")]
		private ContentSizeFitter _foldoutContentSizeFitter;

		[SerializeField, AnimationCurveExpanded]
		private AnimationCurve _foldoutCurve;
		[SerializeField]
		private float _headerHeight = 50f;
		private float _elapsedTime;

		#region Cached Variables
		private Coroutine _currentFoldout;
		private DrivenRectTransformTracker _rectTransformTracker;
		private RectTransform _rectTransform;
		private RectTransform _maskTransformBacker;
		/// <summary>
		/// Lazily caches the mask's RectTransform; while the cache is null and a mask exists, each
		/// access fetches it again.
		/// </summary>
		private RectTransform _maskTransform => _maskTransformBacker == null && _mask != null ? _maskTransformBacker = _mask.GetComponent<RectTransform>() : _maskTransformBacker; 
		private Canvas _parentCanvasBacker;
		/// <summary>
		/// Cached parent Canvas, used to pixel-adjust the content rect when measuring its height.
		/// </summary>
		private Canvas _parentCanvas => _parentCanvasBacker ? _parentCanvasBacker : _parentCanvasBacker = this.GetComponentInParent<Canvas>(); 

		private RectTransform _parentLayoutGroupTransform;

		/// <summary>
		/// Hashed once so every SetBool call on the animator reuses the integer id.
		/// </summary>
		private static readonly int _animatorOpenParameterId = Animator.StringToHash("Open");

		/// <summary>
		/// Only the x components are filled, by CalculateLayoutInputHorizontal; heights are
		/// computed live by the height properties.
		/// </summary>
		private Vector2 _totalMinimumSize = Vector2.zero;
		private Vector2 _totalPreferredSize = Vector2.zero;
		private Vector2 _totalFlexibleSize = Vector2.zero;
		
		/// <summary>
		/// Yielding this pauses a coroutine for as long as CanvasUpdateRegistry reports that a
		/// layout rebuild is in progress.
		/// </summary>
		private WaitWhile _waitingForLayoutRebuild;
		#endregion
		
		#region ILayoutElement Implementaiton
		public float minWidth => _totalMinimumSize.x;
		public float preferredWidth => _totalPreferredSize.x;
		public float flexibleWidth => _totalFlexibleSize.x;
		
		public float minHeight
		{
			get
			{
				float height = _headerHeight;
				// Height is the header plus the mask only while the mask is active; e.g. header 50
				// with the mask mid-unfold at 120 gives 170, and a folded foldout reports 50.
				if (_maskTransform != null && _mask.activeSelf)
				{
					height += _maskTransform.rect.height;
				}

				return height;
			}
		}
		public float preferredHeight
		{
			get
			{
				float height = _headerHeight;
				if (_maskTransform != null && _mask.activeSelf)
				{
					height += _maskTransform.rect.height;
				}

				return height;
			}
		}

		/// <summary>
		/// Zero flexible height keeps a parent layout group from stretching the foldout beyond
		/// header plus mask.
		/// </summary>
		public float flexibleHeight => 0f;
		public int layoutPriority => 0;
		public bool ignoreLayout => false;
		#endregion

		#region Foldout
		protected override void Awake()
		{
			_waitingForLayoutRebuild = new WaitWhile(CanvasUpdateRegistry.IsRebuildingLayout);
			
			base.Awake();
			
			_rectTransform = GetComponent<RectTransform>();
		}
		protected override void Start()
		{
			base.Start();
			
			AssignLayoutParent();
			// Runs after AssignLayoutParent so the drivers are set up again once the hierarchy is
			// known, in addition to the OnEnable call.
			SetRectTransformDrivers();
		}
		protected override void OnEnable()
		{
			base.OnEnable();
			
			SetRectTransformDrivers();
		}
		protected override void OnDisable()
		{
			base.OnDisable();
			
			// Releases the driven properties and forgets the coroutine handle, so a later
			// ToggleFoldout does not try to stop a stale coroutine.
			_rectTransformTracker.Clear();
			_currentFoldout = null;
		}
		private void SetRectTransformDrivers()
		{
			// Cleared first because this runs from both Start and OnEnable, and entries would
			// otherwise accumulate.
			_rectTransformTracker.Clear();
			if (_maskTransform != null)
			{
				// Height is left undriven because Unfold and Fold animate the mask's sizeDelta.y.
				_rectTransformTracker.Add(this, _maskTransform, DrivenTransformProperties.PivotY | DrivenTransformProperties.SizeDeltaX | DrivenTransformProperties.Anchors | DrivenTransformProperties.AnchoredPosition);
				// Top mode pins the mask's top edge header-height below the top, so it grows
				// downward under the header; with header 50 the anchoredPosition is (0, -50).
				// Bottom mode pins the mask's bottom edge to the parent's bottom.
				if (_contentExpandsFromTheTop)
				{
					_maskTransform.pivot = new Vector2(_maskTransform.pivot.x, 1f);
					_maskTransform.anchorMin = Vector2.up;
					_maskTransform.anchorMax = Vector2.one;
					_maskTransform.anchoredPosition = Vector2.up * -_headerHeight;
				}
				else
				{
					_maskTransform.pivot = new Vector2(_maskTransform.pivot.x, 0f);
					_maskTransform.anchorMin = Vector2.zero;
					_maskTransform.anchorMax = Vector2.right;
					_maskTransform.anchoredPosition = Vector2.zero;
				}
				// With anchors spanning the full width, a zero sizeDelta.x makes the width match
				// the parent exactly.
				_maskTransform.sizeDelta = new Vector2(0, _maskTransform.sizeDelta.y);
			}
			if (_contentSection != null)
			{
				// The content section gets the same edge-pinned pivot and anchors as the mask,
				// sitting flush at its anchor edge.
				_rectTransformTracker.Add(this, _contentSection, DrivenTransformProperties.PivotY | DrivenTransformProperties.SizeDeltaX | DrivenTransformProperties.Anchors | DrivenTransformProperties.AnchoredPosition);
				if (_contentExpandsFromTheTop)
				{
					_contentSection.pivot = new Vector2(_contentSection.pivot.x, 1f);
					_contentSection.anchorMin = Vector2.up;
					_contentSection.anchorMax = Vector2.one;
				}
				else
				{
					_contentSection.pivot = new Vector2(_contentSection.pivot.x, 0f);
					_contentSection.anchorMin = Vector2.zero;
					_contentSection.anchorMax = Vector2.right;
				}
				_contentSection.anchoredPosition = Vector2.zero;
				_contentSection.sizeDelta = new Vector2(0, _contentSection.sizeDelta.y);
			}
			if (_headerElement != null)
			{
				// The header is stretched across the top and its height is forced to
				// _headerHeight, which the height properties also count.
				_rectTransformTracker.Add(this, _headerElement, DrivenTransformProperties.SizeDeltaY | DrivenTransformProperties.Anchors | DrivenTransformProperties.AnchoredPositionY); 
				_headerElement.anchorMin = Vector2.up;
				_headerElement.anchorMax = Vector2.one;
				_headerElement.pivot = new Vector2(0.5f, 1f);
				_headerElement.sizeDelta = new Vector2(_headerElement.sizeDelta.x, _headerHeight);
			}
		}
	
		/// <summary>
		/// Determine if this foldout is completely unfolded or not.
		/// </summary>
		/// <returns>True if it's unfolded entirely, false otherwise.</returns>
		public bool IsFoldedOut()
		{
			return _foldoutVisible;
		}
	
		/// <summary>
		/// Toggle the fold state of this foldout and start folding in or out.
		/// </summary>
		public void ToggleFoldout()
		{
			// The flag flips before the animation runs, so IsFoldedOut reports the target state at
			// once.
			_foldoutVisible = !_foldoutVisible;
			if (_currentFoldout != null)
			{
				// Stopped so that two coroutines never write the mask height in the same frame.
				StopCoroutine(_currentFoldout);
			}
		
			if (_foldoutVisible)
			{
				_currentFoldout = StartCoroutine(Unfold());
			}
			else
			{
				_currentFoldout = StartCoroutine(Fold());
			}
		}

		private IEnumerator Unfold()
		{
			if (_mask == null || _contentSection == null || _maskTransform == null)
			{
				Debug.LogError("Must populate the mask and content section of the foldout for it to work appropriately.", this);
				yield break;
			}

			// The mask is activated at zero height and then grows from there.
			_maskTransform.sizeDelta = new Vector2(_maskTransform.sizeDelta.x, 0f);
			_mask.SetActive(true);

			float totalAnimationTime = _foldoutCurve.AnimationTime();
			// An elapsed time at or past the end restarts from 0. A partial value is kept, so a
			// fold interrupted at 0.2 unfolds onward from 0.2.
			if (_elapsedTime >= totalAnimationTime)
			{
				// Reset the elapsed time if it's outside the correct range.
				_elapsedTime = 0f;
			}

			if (_foldoutAnimator != null)
			{
				_foldoutAnimator.SetBool(_animatorOpenParameterId, true);
			}

			// Waits out any in-progress layout rebuild before the content height is measured.
			yield return _waitingForLayoutRebuild;
			float endingHeight = 0f;
			while (_elapsedTime < totalAnimationTime)
			{
				// The content height is re-read every frame, so content that resizes during the
				// unfold is followed. The mask height is that height times the curve value; e.g.
				// 200 × 0.5 = 100.
				endingHeight = RectTransformUtility.PixelAdjustRect(_contentSection, _parentCanvas).height;
				_maskTransform.sizeDelta = new Vector2(_maskTransform.sizeDelta.x,
					endingHeight * _foldoutCurve.Evaluate(_elapsedTime));

				TryForceLayoutRebuild();
				yield return null;
				_elapsedTime += Time.deltaTime;
			}

			// Snaps to the last measured height; if the loop never ran, endingHeight is still 0.
			_maskTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, endingHeight);
			TryForceLayoutRebuild();

			if (_foldoutContentSizeFitter != null)
			{
				// The fitter stays disabled while the foldout is open and is re-enabled only at
				// the end of Fold.
				_foldoutContentSizeFitter.enabled = false;
			}
			_currentFoldout = null;
		}
	
		private IEnumerator Fold()
		{
			if (_mask == null || _contentSection == null || _maskTransform == null)
			{
				Debug.LogError("Must populate the mask and content section of the foldout for it to work appropriately.", this);
				yield break;
			}

			// Unlike Unfold, Fold measures the content height once, at the start.
			float endingHeight = RectTransformUtility.PixelAdjustRect(_contentSection, _parentCanvas).height;
			// Takes the end time from the curve's last key, so the curve needs at least one key.
			float totalAnimationTime = _foldoutCurve[_foldoutCurve.length - 1].time;
			// Zero or less means nothing is open, so the fold starts from the curve's end.
			// Otherwise it runs backward from the current point; e.g. an unfold interrupted at 0.3
			// folds back from 0.3.
			if (_elapsedTime <= 0f)
			{
				_elapsedTime = totalAnimationTime;
			}

			if (_foldoutAnimator != null)
			{
				_foldoutAnimator?.SetBool(_animatorOpenParameterId, false);
			}

			while (_elapsedTime > 0f)
			{
				_maskTransform.sizeDelta = new Vector2(_maskTransform.sizeDelta.x,
					endingHeight * _foldoutCurve.Evaluate(_elapsedTime));
			
				TryForceLayoutRebuild();
				yield return null;
				_elapsedTime -= Time.deltaTime;
			}

			// Snaps to zero, then deactivates the mask, so the height properties drop back to the
			// header height alone.
			_maskTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0);
			_mask.SetActive(false);

			if (_foldoutContentSizeFitter != null)
			{
				_foldoutContentSizeFitter.enabled = true;
			}
			_currentFoldout = null;
		}

		/// <summary>
		/// Force layout rebuild if possible.
		///
		/// This will prefer to rebuild the parent layout group if there is one.  Otherwise, it will rebuild it's own.
		/// </summary>
		private void TryForceLayoutRebuild()
		{
			// The parent layout group is preferred so that siblings move around the changing
			// height.
			if (_parentLayoutGroupTransform != null)
			{
				LayoutRebuilder.MarkLayoutForRebuild(_parentLayoutGroupTransform);
			}
			else if (_rectTransform != null)
			{
				LayoutRebuilder.MarkLayoutForRebuild(_rectTransform);
			}
		}
		protected override void OnTransformParentChanged()
		{
			base.OnTransformParentChanged();
			
			AssignLayoutParent();
		}

		private void AssignLayoutParent()
		{
			// GetComponentInParent also checks this object; when no group is found, any earlier
			// value is kept.
			var parentLayoutGroupBacker = GetComponentInParent<LayoutGroup>();
			if(parentLayoutGroupBacker == null)
			{
				return;
			}
			
			_parentLayoutGroupTransform = parentLayoutGroupBacker.transform as RectTransform;
		}
		
		#region ILayoutElement Implementation
		public void CalculateLayoutInputHorizontal()
		{
			// Determine Min Width
			float minWidth = 0;
			float preferredWidth = 0;
			float flexibleWidth = 0;
		
			// Each width takes the maximum over the direct children; e.g. a header preferring 300
			// and a mask preferring 250 give 300. Preferred is then raised to at least the
			// minimum.
			for (int i = 0; i < _rectTransform.childCount; i++)
			{
				RectTransform child = _rectTransform.GetChild(i) as RectTransform;
			
				GetChildSizes(child, 0, out var minChildWidth, out var preferredChildWidth, out var flexibleChildWidth);
				minWidth = Mathf.Max(minChildWidth, minWidth);
				preferredWidth = Mathf.Max(preferredChildWidth, preferredWidth);
				flexibleWidth = Mathf.Max(flexibleChildWidth, flexibleWidth);
			}

			preferredWidth = Mathf.Max(minWidth, preferredWidth);
		
			_totalMinimumSize.x = minWidth;
			_totalPreferredSize.x = preferredWidth;
			_totalFlexibleSize.x = flexibleWidth;
		}

		/// <summary>
		/// Left empty because the height properties compute their values directly.
		/// </summary>
		public void CalculateLayoutInputVertical()
		{
		}

		private void GetChildSizes(RectTransform child, int axis, out float min, out float preferred, out float flexible)
		{
			min = LayoutUtility.GetMinSize(child, axis);
			preferred = LayoutUtility.GetPreferredSize(child, axis);
			flexible = LayoutUtility.GetFlexibleSize(child, axis);
		}
		#endregion

		/// <summary>
		/// True if this folder is fully unfolded, false if not fully unfolded. 
		/// </summary>
		public bool CheckIfFolderFullyOpened()
		{
			// True only once no animation is running, whereas IsFoldedOut turns true as soon as
			// ToggleFoldout is called.
			return _foldoutVisible && _currentFoldout == null;
		}
		#endregion
	}
}
