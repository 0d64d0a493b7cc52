/*
 * Pushes each vertex of a UI graphic away from a chosen point, or pulls it toward that point, so
 * the shape swells or pinches there. Each mesh pass turns Center, given as a fraction of the rect,
 * into local units. Distances are scaled against the farthest rect corner times Radius and passed
 * through Falloff. Each setter clamps or replaces its value before calling DirtyHost.
 * GetDensityHint asks for uniform density at Resolution, because only existing vertices can be
 * displaced.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    // a magnifying-glass distortion around a configurable center, displacing vertices radially by a falloff
    // curve offset magnitude = strength * falloff(distanceFromCenter / (maxCornerDistance * radius)) * distanceFromCenter
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Bulge")]
    public class BulgeEffect : GraphicEffect, IVertexDensityRequirement
    {
        public int Resolution
        {
            get => _resolution;
            set
            {
                _resolution = Mathf.Clamp(value, 1, 32);
                DirtyHost();
            }
        }

        /// <summary>
        /// Clamped to -2..2. Positive values push vertices away from Center and negative values
        /// pull them toward it. At zero, ModifyMesh returns before touching the mesh.
        /// </summary>
        public float Strength
        {
            get => _strength;
            set
            {
                _strength = Mathf.Clamp(value, _strengthMinimum, _strengthMaximum);
                DirtyHost();
            }
        }

        public Vector2 Center
        {
            get => _center;
            set
            {
                _center = value;
                DirtyHost();
            }
        }

        /// <summary>
        /// Multiplies the farthest-corner distance and is kept at least DistanceEpsilon so the
        /// divisor stays nonzero. At 1 the curve's end is reached exactly at the farthest corner;
        /// at 0.5 it is reached halfway there, and everything beyond clamps to 1.
        /// </summary>
        public float Radius
        {
            get => _radius;
            set
            {
                _radius = Mathf.Max(DistanceEpsilon, value);
                DirtyHost();
            }
        }

        /// <summary>
        /// Null is replaced by an ease-in-out curve from 1 at the center to 0 at normalized
        /// distance 1, so the effect fades out at the edge of Radius.
        /// </summary>
        public AnimationCurve Falloff
        {
            get => _falloff;
            set
            {
                _falloff = value ?? AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
                DirtyHost();
            }
        }

        [FormerlySerializedAs("_centre")]
        [SerializeField]
        Vector2 _center = new Vector2(0.5f, 0.5f);

        [SerializeField]
        float _radius = 1f;

        const float _strengthMinimum = -2f;
        const float _strengthMaximum = 2f;

        [SerializeField, Range(_strengthMinimum, _strengthMaximum)]
        float _strength;

        [SerializeField]
        AnimationCurve _falloff = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);

        [SerializeField, Range(1, 32)]
        int _resolution = 8;

        internal const string strengthPropertyName = nameof(_strength);
        internal const string centerPropertyName = nameof(_center);
        internal const string radiusPropertyName = nameof(_radius);
        internal const string falloffPropertyName = nameof(_falloff);
        internal const string resolutionPropertyName = nameof(_resolution);

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int count = vertexHelper.currentVertCount;
            if (count == 0 || _strength == 0f) return;
            var rect = graphic.rectTransform.rect;
            var centerLocal = new Vector2(
                rect.xMin + _center.x * rect.width,
                rect.yMin + _center.y * rect.height);
            float normalizationDistance = MaxCornerDistance(rect, centerLocal) * Mathf.Max(DistanceEpsilon, _radius);
            if (normalizationDistance < DistanceEpsilon) return;
            UIVertex vertex = default;
            for (int index = 0; index < count; index++)
            {
                vertexHelper.PopulateUIVertex(ref vertex, index);
                Vector3 position = vertex.position;
                Vector2 offsetFromCenter = new Vector2(position.x, position.y) - centerLocal;
                float distance = offsetFromCenter.magnitude;
                // A vertex sitting on the center has no direction to move along, and dividing by
                // its distance would be undefined, so it stays in place.
                if (distance < DistanceEpsilon) continue;
                float normalizedDistance = Mathf.Clamp01(distance / normalizationDistance);
                // Example: a 100x100 rect centered on its pivot with Center (0.5, 0.5) has
                // centerLocal (0, 0) and a divisor of about 70.71 at Radius 1. With a null curve,
                // a vertex 35.36 away gets normalized distance 0.5 and falloff 0.5, so at Strength
                // 1 it moves 17.68 outward to 53.04. With the default curve a corner evaluates to
                // 0 and does not move.
                float falloffValue = _falloff?.Evaluate(normalizedDistance) ?? 1f - normalizedDistance;
                Vector2 offsetDirection = offsetFromCenter / distance;
                Vector2 displacement = offsetDirection * (_strength * falloffValue * distance);
                position.x += displacement.x;
                position.y += displacement.y;
                vertex.position = position;
                vertexHelper.SetUIVertex(vertex, index);
            }
        }

        static float MaxCornerDistance(Rect rect, Vector2 center)
        {
            var a = new Vector2(rect.xMin, rect.yMin);
            var b = new Vector2(rect.xMax, rect.yMin);
            var c = new Vector2(rect.xMin, rect.yMax);
            var d = new Vector2(rect.xMax, rect.yMax);
            return Mathf.Max(Mathf.Max(Vector2.Distance(a, center), Vector2.Distance(b, center)),
                Mathf.Max(Vector2.Distance(c, center), Vector2.Distance(d, center)));
        }

        public VertexDensityHint GetDensityHint(Rect rect)
        {
            return VertexDensityHint.Uniform(_resolution);
        }
    }
}
