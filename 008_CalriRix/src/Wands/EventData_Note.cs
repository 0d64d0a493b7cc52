/*
 * Defines the "note" event payload, a free-text message tagged with the map, the player and camera
 * transforms and the elapsed client session time, which ties a note to a place and moment in play.
 */
using CalriRix.Wands.Data;

namespace CalriRix.Wands
{
    public class EventData_Note : EventData, IMapAttributes, IPlayerTransformAttributes, ICameraTransformAttributes
    {
        public override string GetEventName()
        {
            return "note";
        }
        /// <summary>
        /// Reported as version "1.0.1", matching EventData_Error; the two payloads share every
        /// field and differ only in event name.
        /// </summary>
        public override string GetEventVersion()
        {
            return "1.0.1";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "clientsession_duration_ms")]
        public double ClientSessionDurationMS { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "player_position")]
        public Vector3D PlayerPosition { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "player_rotation")]
        public Rotation PlayerRotation { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "camera_position")]
        public Vector3D CameraPosition { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "camera_rotation")]
        public Rotation CameraRotation { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "message")]
        public string Message { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "map_name")]
        public string MapName { get; set; } = string.Empty;
    }

}
