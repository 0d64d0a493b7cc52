/*
 * Defines the "clientsession_start" event payload, which records the client machine's operating
 * system, locale and language, CPU, GPU and screen details together with the client session ID.
 * Newtonsoft JsonProperty attributes map each property to its snake_case wire name. Its interface
 * list and hardware fields match EventData_ServerSessionStart. This class adds the session ID, an
 * SDK version filled in on construction, and its own event version.
 */
using CalriRix.Wands.Data;

namespace CalriRix.Wands
{
    public class EventData_ClientSessionStart : EventData, IOperatingSystemAttributes, IRegionalAttributes, ICPUAttributes, IResolutionAttributes, IGPUAttributes
    {
        public override string GetEventName()
        {
            return "clientsession_start";
        }

        /// <summary>
        /// Overrides the base event version with a fixed string, so every instance reports "1.0.2"
        /// no matter which fields are filled.
        /// </summary>
        public override string GetEventVersion()
        {
            return "1.0.2";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "os_is_64bit")]
        public bool OSIs64Bit { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "os_is_battery")]
        public bool OSIsBattery { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "os_has_wifi")]
        public bool OSHasWifi { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_info")]
        public ulong CPUInfo { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpu_cores")]
        public int CPUCores { get; set; }
        /// <summary>
        /// Width and height are held as a Vector2D with no initializer, so an unset value keeps the
        /// Vector2D type's default (null if it is a class) rather than an empty value like the
        /// strings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "system_resolution")]
        public Vector2D SystemResolution { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "viewport_size")]
        public Vector2D ViewportSize { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "clientsession_id")]
        public string ClientSessionID { get; set; } = string.Empty;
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
        [Newtonsoft.Json.JsonProperty(PropertyName = "sdk_version")]
        public string SDKVersion { get; private set; } = string.Empty;

        public EventData_ClientSessionStart()
        {
            SDKVersion = typeof(EventData_ClientSessionStart).Assembly.GetName().Version.ToString();
        }
    }

}
