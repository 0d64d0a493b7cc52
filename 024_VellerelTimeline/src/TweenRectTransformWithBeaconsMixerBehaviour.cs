/*
 * Combines the values of overlapping beacon RectTransform clips. Blend is called once per clip
 * with its weight and progress, and it feeds each active parameter's evaluated value into that
 * parameter's own mixer. Apply then writes only the properties whose mixer received at least one
 * value, and clears all four mixers. Blend calls for a frame must therefore come before that
 * frame's Apply. The four mixers are the only state shared between the two methods.
 */
using AnnulusGames.TweenPlayables;
using UnityEngine;

namespace Vellerel.Timeline
{
    public class TweenRectTransformWithBeaconsMixerBehaviour : TweenAnimationMixerBehaviour<RectTransform, TweenRectTransformWithBeaconsBehaviour>
    {
        /// <summary>
        /// Each mixer accumulates weighted values across Blend calls until Apply clears it.
        /// </summary>
        private Vector3ValueMixer positionMixer = new Vector3ValueMixer();
        private Vector2ValueMixer sizeDeltaMixer = new Vector2ValueMixer();
        private Vector3ValueMixer rotationMixer = new Vector3ValueMixer();
        private Vector3ValueMixer scaleMixer = new Vector3ValueMixer();

        public override void Blend(RectTransform binding, TweenRectTransformWithBeaconsBehaviour behaviour, float weight, float progress)
        {
            if (behaviour._position.active)
                positionMixer.Blend(behaviour._position.Evaluate(binding, progress), weight);

            if (behaviour.sizeDelta.active)
                sizeDeltaMixer.Blend(behaviour.sizeDelta.Evaluate(binding, progress), weight);

            if (behaviour.rotation.active)
                rotationMixer.Blend(behaviour.rotation.Evaluate(binding, progress), weight);

            if (behaviour.scale.active)
                scaleMixer.Blend(behaviour.scale.Evaluate(binding, progress), weight);
        }

        public override void Apply(RectTransform binding)
        {
            if (positionMixer.ValueCount > 0)
            {
                // The blended position is written as a world position, not as an anchored
                // position.
                binding.position = positionMixer.Value;
            }

            if (sizeDeltaMixer.ValueCount > 0)
                binding.sizeDelta = sizeDeltaMixer.Value;

            if (rotationMixer.ValueCount > 0)
            {
                binding.localEulerAngles = rotationMixer.Value;
            }

            if (scaleMixer.ValueCount > 0)
            {
                binding.localScale = scaleMixer.Value;
            }

            // Clearing here makes the next frame's Blend calls start from no values, so inactive
            // parameters leave their properties untouched.
            positionMixer.Clear();
            sizeDeltaMixer.Clear();
            rotationMixer.Clear();
            scaleMixer.Clear();
        }
    }
}
