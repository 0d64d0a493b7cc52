/*
 * Defines the "performance_heartbeat" payload, a snapshot of frame, game-thread, render-thread and
 * GPU timings, hitch counts, physical and virtual memory figures and memory pressure, the current
 * map, and the player and camera transforms. It has no GetEventVersion override, so it reports
 * whatever version EventData supplies. Unlike the error and note events, it carries no client
 * session duration.
 */
using CalriRix.Wands.Data;

namespace CalriRix.Wands
{
    public class EventData_PerformanceHeartbeat : EventData, IPerformanceAttributes, IMapAttributes, IPlayerTransformAttributes, ICameraTransformAttributes, IMemoryStatsAttributes
    {
        public override string GetEventName()
        {
            return "performance_heartbeat";
        }

        /// <summary>
        /// Timing values are doubles with no unit enforced here; they go out exactly as set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "frame_time")]
        public double FrameTime { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "game_thread_time")]
        public double GameThreadTime { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "render_thread_time")]
        public double RenderThreadTime { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "gpu_frame_time")]
        public double GPUFrameTime { get; set; }
        /// <summary>
        /// Both hitch counts are plain ints set by the caller; nothing here derives one from the
        /// other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "hitches_total")]
        public int HitchesTotal { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "hitches_since_last_measurement")]
        public int HitchesSinceLastMeasurement { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "player_position")]
        public Vector3D PlayerPosition { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "player_rotation")]
        public Rotation PlayerRotation { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "camera_position")]
        public Vector3D CameraPosition { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "camera_rotation")]
        public Rotation CameraRotation { get; set; }
        /// <summary>
        /// Memory figures are unsigned 64-bit values, so numbers beyond the 32-bit range (above
        /// 4,294,967,295) fit without overflow; they cannot be negative.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_physical_available")]
        public ulong MemoryPhysicalAvailable { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_physical_used")]
        public ulong MemoryPhysicalUsed { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_physical_used_peak")]
        public ulong MemoryPhysicalUsedPeak { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_virtual_available")]
        public ulong MemoryVirtualAvailable { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_virtual_used")]
        public ulong MemoryVirtualUsed { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_virtual_used_peak")]
        public ulong MemoryVirtualUsedPeak { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "map_name")]
        public string MapName { get; set; } = string.Empty;
        /// <summary>
        /// Memory pressure is sent as free text rather than a number and defaults to empty when the
        /// caller sets none.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memory_pressure")]
        public string MemoryPressure { get; set; } = string.Empty;
    }

}
