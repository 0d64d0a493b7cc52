/*
 * Asset, created through the editor's create menu, that pairs a timeline with the per-track
 * binding descriptions read by BindingAssignment.
 */
using UnityEngine;
using UnityEngine.Timeline;

using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.DynamicTimelineBinding
{
    [CreateAssetMenu(menuName = "Timeline Bindings", fileName = "Timeline Bindings")]
    public class BindingAssignmentObject : ScriptableObject
    {
        #region Unity Backed Fields

        /// <summary>
        /// These constants hold the serialized field names so other code can look the fields up by
        /// string; renaming a field requires updating its constant.
        /// </summary>
        public const string TimelineFieldName = @"_timeline";
        [SerializeField] private TimelineAsset _timeline;

        public const string TimelineBindingsFieldName = @"_timelineBindings";
        [SerializeField] private TrackBindingInfo[] _timelineBindings;

        #endregion
        #region Property Accessors

        public TrackBindingInfo[] TimelineBindings => _timelineBindings;

        public TimelineAsset Timeline => _timeline;

        #endregion
    }
}
