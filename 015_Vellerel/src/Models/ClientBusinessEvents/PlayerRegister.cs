/*
 * Captures device and client details at registration plus a RegistrationChannel number; EventType
 * defaults to PlayerRegister, and [JsonProperty] lets Json.NET overwrite it.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PlayerRegister : IClientBusinessEventReq
    {
        public int RegistrationChannel;
        public string DeviceId;
        public string MacAddress;
        public string CpuHardware;
        public string Memory;
        public string ClientVersion;
        public string SystemSoftware;
        public string SystemHardware;
        public string TelecomOperator;
        public string DeviceNetwork;
        /// <summary>
        /// Nullable, so screen dimensions can be sent as null when not known.
        /// </summary>
        public double? ScreenWidth;
        public double? ScreenHeight;
        public string PixelDensity;
        public string GlRender;
        public string GlVersion;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.PlayerRegister;
    }
}
