/*
 * Timeline clip whose playable data is the beacon Transform tween behaviour.
 */
using AnnulusGames.TweenPlayables;

namespace Vellerel.Timeline
{
    public class TweenWithBeaconsClip : TweenAnimationClip<TweenTransformWithBeaconsBehaviour>
    {
    }

}
