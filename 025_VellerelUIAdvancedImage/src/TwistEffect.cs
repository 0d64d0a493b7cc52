/*
 * Swirls a graphic's mesh by rotating each vertex around a center point, by an angle that fades
 * with distance. Center is a fraction of the rect. Distance is divided by the farthest rect
 * corner's distance times Radius, and the Falloff curve maps that 0..1 value to a weight on Angle.
 * Setters store the value and call DirtyHost; Radius is floored at DistanceEpsilon and a null
 * Falloff becomes the default curve. The density hint is a uniform Resolution.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Twist")]
    public class TwistEffect : GraphicEffect, IVertexDensityRequirement
    {
        [SerializeField] private float _angle;
        [SerializeField] private Vector2 _center = new Vector2(0.5f, 0.5f);
        [SerializeField] private float _radius = 1f;
        /// <summary>
        /// Weight 1 at the center falling to 0 at the effective radius, so the center turns by the
        /// full Angle and the rim stays put.
        /// </summary>
        [SerializeField] private AnimationCurve _falloff = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
        [SerializeField] [Range(1, 32)] private int _resolution = 8;

        internal const string anglePropertyName = "_angle";
        internal const string centerPropertyName = "_center";
        internal const string radiusPropertyName = "_radius";
        internal const string falloffPropertyName = "_falloff";
        internal const string resolutionPropertyName = "_resolution";

        public int Resolution
        {
            get => _resolution;
            set
            {
                _resolution = Mathf.Clamp(value, 1, 32);
                DirtyHost();
            }
        }

        public float Angle
        {
            get => _angle;
            set
            {
                _angle = value;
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

        public float Radius
        {
            get => _radius;
            set
            {
                // Values below DistanceEpsilon are raised to it; ModifyMesh applies the same floor
                // to the serialized field, which this setter does not guard.
                _radius = Mathf.Max(DistanceEpsilon, value);
                DirtyHost();
            }
        }

        public AnimationCurve Falloff
        {
            get => _falloff;
            set
            {
                _falloff = value ?? AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
                DirtyHost();
            }
        }

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int vertexCount = vertexHelper.currentVertCount;
            if (vertexCount == 0 || _angle == 0f)
            {
                return;
            }

            Rect rect = graphic.rectTransform.rect;
            // Example: rect xMin -50, width 100, yMin -25, height 50 with Center (0.5,0.5) gives
            // twistCenter (0,0).
            Vector2 twistCenter = new Vector2(rect.xMin + (_center.x * rect.width), rect.yMin + (_center.y * rect.height));

            // For that rect the farthest corner is about 55.9 away, so Radius 0.5 gives an
            // effective radius of about 27.95. Radius 1 reaches normalized 1 only at the farthest
            // corner.
            float maximumDistance = MaxCornerDistance(rect, twistCenter);
            float effectiveRadius = maximumDistance * Mathf.Max(DistanceEpsilon, _radius);

            // A zero-size rect gives a maximum distance of 0; returning here keeps the division
            // below from using a near-zero divisor.
            if (effectiveRadius < DistanceEpsilon)
            {
                return;
            }

            // The full angle in radians; each vertex gets the fraction set by its curve weight.
            float anglePerRadian = _angle * Mathf.Deg2Rad;
            UIVertex vert = new UIVertex();

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                Vector2 offset = new Vector2(position.x, position.y) - twistCenter;
                float distance = offset.magnitude;
                // Vertices beyond the effective radius clamp to 1 and take the curve's end value,
                // which is 0, meaning no motion, for the default curve.
                float normalized = Mathf.Clamp01(distance / effectiveRadius);

                // The linear fallback is used only if the serialized field is null, since the
                // setter never stores null.
                float curveWeight = _falloff != null ? _falloff.Evaluate(normalized) : 1f - normalized;
                float rotationAngle = anglePerRadian * curveWeight;

                float cos = Mathf.Cos(rotationAngle);
                float sin = Mathf.Sin(rotationAngle);

                // Standard 2D rotation; positive angles turn counterclockwise with y pointing up.
                float rotatedX = offset.x * cos - offset.y * sin;
                float rotatedY = offset.x * sin + offset.y * cos;

                position.x = twistCenter.x + rotatedX;
                position.y = twistCenter.y + rotatedY;

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }

        private static float MaxCornerDistance(Rect rect, Vector2 center)
        {
            Vector2 bottomLeft = new Vector2(rect.xMin, rect.yMin);
            Vector2 bottomRight = new Vector2(rect.xMax, rect.yMin);
            Vector2 topLeft = new Vector2(rect.xMin, rect.yMax);
            Vector2 topRight = new Vector2(rect.xMax, rect.yMax);

            float maxDistance = Mathf.Max(Vector2.Distance(bottomLeft, center), Vector2.Distance(bottomRight, center));
            maxDistance = Mathf.Max(maxDistance, Vector2.Distance(topLeft, center));
            maxDistance = Mathf.Max(maxDistance, Vector2.Distance(topRight, center));

            return maxDistance;
        }

        public VertexDensityHint GetDensityHint(Rect rect) => VertexDensityHint.Uniform(_resolution);
    }
}
