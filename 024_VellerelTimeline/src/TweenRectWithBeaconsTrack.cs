/*
 * Timeline track that binds a RectTransform, accepts beacon RectTransform clips and combines them
 * through the beacon RectTransform mixer.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;
using UnityEngine.Timeline;

namespace Vellerel.Timeline
{
    [TrackBindingType(typeof(RectTransform))]
    [TrackClipType(typeof(TweenRectWithBeaconsClip))]
    public class TweenRectWithBeaconsTrack : TweenAnimationTrack<RectTransform, TweenRectTransformWithBeaconsMixerBehaviour, TweenRectTransformWithBeaconsBehaviour>
    {

    }
}
