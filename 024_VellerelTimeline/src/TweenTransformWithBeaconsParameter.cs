/*
 * Evaluates a Vector3 position tween between the world positions of the first Transforms found for
 * a starting beacon and an ending beacon, each plus its own offset. A missing beacon or missing
 * match logs a warning and returns zero. Relative mode adds both endpoints to the initial value
 * stored for the key, keeping all three axes.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;
using System;
using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.Timeline
{
    [Serializable]
    public class TweenTransformWithBeaconsParameter : TweenParameter<Vector3>
    {
        [SerializeField] 
        private BeaconIdentifier _startingBeacon;
        [SerializeField] 
        private BeaconIdentifier _endingBeacon;

        public BeaconIdentifier StartingBeacon => _startingBeacon;
        public BeaconIdentifier EndingBeacon => _endingBeacon;

        public override Vector3 Evaluate(object key, float t)
        {
            if (_startingBeacon == null)
            {
                Debug.LogWarning("There is no starting beacon assigned.");
                return Vector3.zero;
            }

            if (_endingBeacon == null)
            {
                Debug.LogWarning("there is no ending beacon assigned.");
                return Vector3.zero;
            }

            // Lookups happen on every call, so moving beacons are followed during playback.
            var startBeaconObjects = (_startingBeacon.GetBeaconObject<Transform>(combineMatches: false));
            var endBeaconObjects = (_endingBeacon.GetBeaconObject<Transform>(combineMatches: false));

            if (startBeaconObjects.Length == 0)
            {
                Debug.LogWarning("There is no starting transform found for " + _startingBeacon.name + "!");
                return Vector3.zero;
            }
            
            if (endBeaconObjects.Length == 0)
            {
                Debug.LogWarning("There is no ending transform found for " + _endingBeacon.name);
                return Vector3.zero;
            }
            
            var start = startBeaconObjects[0];
            var end = endBeaconObjects[0];

            if (relative)
            {
                // For example, an initial value of (1,0,0) and a start position of (0,2,0) with a
                // zero offset give a start endpoint of (1,2,0); the unclamped lerp lets eases
                // outside 0..1 overshoot.
                return Vector3.LerpUnclamped(GetRelativeValue(key, start.position + startValue), GetRelativeValue(key, end.position + endValue), ease.Evaluate(t));
            }
            else
            {
                return Vector3.LerpUnclamped(start.position + startValue, end.position + endValue, ease.Evaluate(t));
            }
        }
        /// <summary>
        /// The relative value is the stored initial value for the key plus the given value, on all
        /// three axes.
        /// </summary>
        public override Vector3 GetRelativeValue(object key, Vector3 value) => GetInitialValue(key) + value;

    }
}
