/*
 * Timeline track that binds a Transform and blends beacon Transform clips through the beacon
 * Transform mixer.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;
using UnityEngine.Timeline;

namespace Vellerel.Timeline
{
    [TrackBindingType(typeof(Transform))]
    [TrackClipType(typeof(TweenWithBeaconsClip))]
    public class TweenWithBeaconsTrack : TweenAnimationTrack<Transform, TweenTransformWithBeaconsMixerBehaviour, TweenTransformWithBeaconsBehaviour>
    {

    }
}
