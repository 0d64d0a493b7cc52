/*
 * Blends the position of every active overlapping beacon Transform clip into one mixer. Apply then
 * writes the result as the binding's world position and clears the mixer.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;


namespace Vellerel.Timeline
{
    public class TweenTransformWithBeaconsMixerBehaviour : TweenAnimationMixerBehaviour<Transform, TweenTransformWithBeaconsBehaviour>
    {
        private Vector3ValueMixer _positionMixer = new Vector3ValueMixer();

        public override void Blend(Transform binding, TweenTransformWithBeaconsBehaviour behaviour, float weight,
            float progress)
        {
            if (behaviour.Position.active)
                _positionMixer.Blend(behaviour.Position.Evaluate(binding, progress), weight);
        }

        public override void Apply(Transform binding)
        {
            // With no active clip values, position is left untouched.
            if (_positionMixer.ValueCount > 0)
                binding.position = _positionMixer.Value;

            // Clearing after each Apply keeps one frame's blended values from carrying into the
            // next frame.
            _positionMixer.Clear();
        }
    }
}
