/*
 * Timeline clip whose playable data is the beacon RectTransform tween behaviour.
 */
using AnnulusGames.TweenPlayables;

namespace Vellerel.Timeline
{
    public class TweenRectWithBeaconsClip : TweenAnimationClip<TweenRectTransformWithBeaconsBehaviour>
    {
    }

}
