/*
 * Holds a RectTransform clip's tween settings for position, size, rotation and scale, and
 * OnTweenInitialize records the initial values that relative tweens are measured from. Those
 * values come from the first RectTransform found for the starting beacon. When there is no beacon
 * or no match, position falls back to zero and size, rotation and scale fall back to the bound
 * object's own values. The mixer reads all four parameters on each Blend call.
 */
using System;
using AnnulusGames.TweenPlayables;
using Vellerel.GeneralUtilities.ObjectCommunication;
using UnityEngine;

namespace Vellerel.Timeline
{
    [Serializable]
    public class TweenRectTransformWithBeaconsBehaviour : TweenAnimationBehaviour<RectTransform>
    {
        [SerializeField]
        public TweenRectTransformWithBeaconsParameter _position;
        [SerializeField]
        public Vector2TweenParameter sizeDelta;
        [SerializeField]
        public Vector3TweenParameter rotation;
        [SerializeField]
        public Vector3TweenParameter scale;


        public override void OnTweenInitialize(RectTransform playerData)
        {
            // A null starting beacon is treated as zero matches, so the fallback below covers both
            // cases.
            var beaconObjects = _position.StartingBeacon != null ? (_position.StartingBeacon.GetBeaconObject<RectTransform>(combineMatches: false)) : Array.Empty<RectTransform>();
            if (beaconObjects.Length == 0)
            {
                _position.SetInitialValue(playerData, Vector3.zero);
                sizeDelta.SetInitialValue(playerData, playerData.sizeDelta);
                rotation.SetInitialValue(playerData, playerData.localEulerAngles);
                scale.SetInitialValue(playerData, playerData.localScale);
                return;
            }
            // Only the first match is used; any further matches are ignored.
            var start = beaconObjects[0];

            // If the first match is null, no initial value is set here at all.
            if (start != null)
            {
                // The initial position is the beacon's anchored position plus the startValue
                // offset; for example, anchored (100,50,0) with startValue (10,0,0) gives
                // (110,50,0).
                _position.SetInitialValue(playerData, (start.anchoredPosition3D + _position.startValue));
                sizeDelta.SetInitialValue(playerData, start.sizeDelta);
                rotation.SetInitialValue(playerData, start.localEulerAngles);
                scale.SetInitialValue(playerData, start.localScale);
            }
        }
    }
}
