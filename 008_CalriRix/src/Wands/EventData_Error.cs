/*
 * Defines the "error" event payload: a free-text message plus where the failure happened, namely
 * the map and the player and camera positions and rotations, and how far into the client session
 * it occurred.
 */
using CalriRix.Wands.Data;

namespace CalriRix.Wands
{
    public class EventData_Error : EventData, IMapAttributes, IPlayerTransformAttributes, ICameraTransformAttributes
    {
        public override string GetEventName()
        {
            return "error";
        }
        /// <summary>
        /// Fixed at "1.0.1", the same version as EventData_Note, whose fields are identical apart
        /// from the event name.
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
