/*
 * Defines the "serversession_start" event payload describing the server host: operating system,
 * locale and language, CPU, GPU and resolution data, mapped to snake_case JSON. It mirrors
 * EventData_ClientSessionStart field for field, except that it has no session ID or SDK version
 * and does not override the event version.
 */
using CalriRix.Wands.Data;

namespace CalriRix.Wands
{
    public class EventData_ServerSessionStart : EventData, IOperatingSystemAttributes, IRegionalAttributes, ICPUAttributes, IResolutionAttributes, IGPUAttributes
    {
        public override string GetEventName()
        {
            return "serversession_start";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "os_is_64bit")]
        public bool OSIs64Bit { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "os_is_battery")]
        public bool OSIsBattery { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "os_has_wifi")]
        public bool OSHasWifi { get; set; }

        /// <summary>
        /// CPU info is an unsigned 64-bit number and the core count a plain int; both stay zero
        /// until set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_info")]
        public ulong CPUInfo { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_cores")]
        public int CPUCores { get; set; }
        /// <summary>
        /// The resolution values have no initializer, so they keep the Vector2D type's default
        /// until assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "system_resolution")]
        public Vector2D SystemResolution { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "viewport_size")]
        public Vector2D ViewportSize { get; set; }

        /// <summary>
        /// Each descriptive string starts empty rather than null, so an unset field serializes as
        /// an empty string instead of null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "os_version")]
        public string OSVersion { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "locale_default")]
        public string LocaleDefault { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "locale_current")]
        public string LocaleCurrent { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "language_default")]
        public string LanguageDefault { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "language_current")]
        public string LanguageCurrent { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_brand")]
        public string CPUBrand { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_chipset")]
        public string CPUChipset { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_vendor")]
        public string CPUVendor { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "gpu_brand")]
        public string GPUBrand { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "gpu_driver")]
        public string GPUDriver { get; set; } = string.Empty;
    }

}
