/*
 * Plain float containers for a 2D point, a 3D point and a pitch/yaw/roll rotation, which Json.NET
 * reads and writes under lowercase property names; they hold no logic or validation.
 */
using Newtonsoft.Json;

namespace CalriRix.Wands.Data
{
    public class Vector2D
    {
        [JsonProperty(PropertyName = "x")]
        public float X { get; set; }

        [JsonProperty(PropertyName = "y")]
        public float Y { get; set; }
    }

    public class Vector3D
    {
        [JsonProperty(PropertyName = "x")]
        public float X { get; set; }

        [JsonProperty(PropertyName = "y")]
        public float Y { get; set; }

        [JsonProperty(PropertyName = "z")]
        public float Z { get; set; }
    }

    /// <summary>
    /// Angles are stored as given; no unit, range or wrap-around is applied here.
    /// </summary>
    public class Rotation
    {
        [JsonProperty(PropertyName = "pitch")]
        public float Pitch { get; set; }

        [JsonProperty(PropertyName = "yaw")]
        public float Yaw { get; set; }

        [JsonProperty(PropertyName = "roll")]
        public float Roll { get; set; }
    }
}
