/*
 * Tweens a Vector3 position between the world positions of the first RectTransforms found for a
 * starting beacon and an ending beacon, each shifted by its own offset. Evaluate logs a warning
 * and returns zero when either beacon, or either lookup result, is missing. Otherwise it eases t
 * and lerps without clamping. In relative mode, both endpoints are added to the initial value
 * stored for the key, using only x and y.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;
using System;
using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.Timeline
{
    [Serializable]
    public class TweenRectTransformWithBeaconsParameter : TweenParameter<Vector3>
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

            // Both beacons are looked up again on every evaluation, so the tween follows beacons
            // that move during playback.
            var startBeaconObjects = (_startingBeacon.GetBeaconObject<RectTransform>(combineMatches: false));
            var endBeaconObjects = (_endingBeacon.GetBeaconObject<RectTransform>(combineMatches: false));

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
            // The eased time feeds LerpUnclamped, so an ease curve that leaves the 0..1 range
            // overshoots past the endpoints instead of stopping at them.
            float time = ease.Evaluate(t);

            if (relative)
            {
                // The Vector2 casts drop z, and the result converts back to a Vector3 with z set
                // to 0; for example, initial (110,50,7) and a start position of (200,0,5) with a
                // zero offset give (310,50,0).
                return Vector3.LerpUnclamped(GetRelativeValue(key, (Vector2)(start.position + startValue)), GetRelativeValue(key, (Vector2)(end.position + endValue)), time);
            }
            else
            {
                return Vector3.LerpUnclamped(start.position + startValue, end.position + endValue, time);
            }
        }
        
        public override Vector3 GetRelativeValue(object key, Vector3 value) => GetInitialValue(key) + value;
        /// <summary>
        /// Adds only the x and y of the stored initial value; its z is discarded.
        /// </summary>
        public Vector2 GetRelativeValue(object key, Vector2 value) => new Vector2(GetInitialValue(key).x, GetInitialValue(key).y) + value;

    }
}
