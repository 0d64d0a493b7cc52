/*
 * Loads a timeline from a BindingAssignmentObject into the PlayableDirector on the same
 * GameObject, then binds its outputs to objects found at runtime. For each binding with a beacon,
 * it finds the first timeline output whose stream name matches, gets candidate objects from the
 * binding's filter or else straight from the beacon, and binds the first candidate whose type
 * equals the output's target type. The overload taking an asset stores it before running the same
 * pass.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;

using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.DynamicTimelineBinding
{
    [RequireComponent(typeof(PlayableDirector))]
    public class BindingAssignment : MonoBehaviour
    {
        #region Unity Backed Fields

        [SerializeField] private BindingAssignmentObject _bindingObject;

        #endregion
        #region Non-Unity Serialized Fields

        PlayableDirector _director;

        #endregion
        #region Property Accessors

        /// <summary>
        /// Falls back to fetching the component lazily, so calls made before Awake still find the
        /// director.
        /// </summary>
        private PlayableDirector Director => _director == null ? _director = GetComponent<PlayableDirector>() : _director;

        #endregion


        private void Awake()
        {
            _director = GetComponent<PlayableDirector>();
        }


        public void SetTimelineAndBindings()
        {
            // The graph is rebuilt only when the asset actually changes, so the outputs iterated
            // below belong to the new timeline.
            if (Director.playableAsset != _bindingObject.Timeline)
            {
                _director.playableAsset = _bindingObject.Timeline;
                _director.RebuildGraph();
            }

            foreach (var bindingInfo in _bindingObject.TimelineBindings)
            {
                if (bindingInfo.ObjectBeacon != null)
                {
                    //find output for binding
                    foreach (var pbind in _director.playableAsset.outputs)
                    {
                        // Ordinal comparison, so case and whitespace must match exactly.
                        if (bindingInfo.StreamName.Equals(pbind.streamName, StringComparison.Ordinal))
                        {
                            var availableObjects = bindingInfo.BindingFilter != null ? bindingInfo.BindingFilter.Filter(bindingInfo.ObjectBeacon) :
                                bindingInfo.ObjectBeacon != null ? bindingInfo.ObjectBeacon.GetBeaconObject() : null;

                            Type expectedType = pbind.outputTargetType;

                            if (availableObjects != null)
                            {
                                foreach (var avail in availableObjects)
                                {
                                    // Exact type equality: an instance of a subclass of the
                                    // expected type is not accepted.
                                    if (avail.GetType() == expectedType)
                                    {
                                        _director.SetGenericBinding(pbind.sourceObject, avail);
                                        // The first matching candidate wins; later ones are
                                        // ignored.
                                        break;
                                    }
                                }
                            }

                            // Only the first output with a matching stream name is tried, even
                            // when nothing got bound to it.
                            break;
                        }
                    }
                }
            }
        }

        public void SetTimelineAndBindings(BindingAssignmentObject bindingObject)
        {
            _bindingObject = bindingObject;

            SetTimelineAndBindings();
        }
    }
}
