/*
 * Holds a Transform clip's beacon position tween. OnTweenInitialize records the initial position
 * used by relative tweens: the first starting-beacon Transform's localPosition plus startValue, or
 * zero if there is no beacon or no match.
 */
using AnnulusGames.TweenPlayables;
using System;
using UnityEngine;
using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.Timeline
{
    [Serializable]
    public class TweenTransformWithBeaconsBehaviour : TweenAnimationBehaviour<Transform>
    {

        [SerializeField]
        private TweenTransformWithBeaconsParameter _position;

        public TweenTransformWithBeaconsParameter Position => _position;

        public override void OnTweenInitialize(Transform playerData)
        {
            var beaconObjects = _position.StartingBeacon != null ? (_position.StartingBeacon.GetBeaconObject<Transform>(combineMatches: false)) : Array.Empty<Transform>();
            if (beaconObjects.Length == 0)
            {
                _position.SetInitialValue(playerData, Vector3.zero);
                return;
            }

            // Only the first match is used; if it is null, the initial value stays unset.
            var start =  beaconObjects[0] ;

            if (start != null)
            {
                // This uses the local position, while Evaluate works with world positions.
                _position.SetInitialValue(playerData, (start.localPosition + _position.startValue));
            }
        }
    }
}
