/*
 * Carries the same device, network, screen and graphics fields as the login event. Here EventType
 * is given PlayerLogout by an initializer, which [JsonProperty] lets deserialization overwrite.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PlayerLogout : IClientBusinessEventReq
    {
        public int NumberOfFriends;
        public int LoginChannel;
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
        /// Nullable width and height let an unknown screen size be sent as null instead of zero.
        /// </summary>
        public double? ScreenWidth;
        public double? ScreenHeight;
        public string PixelDensity;
        public string GlRender;
        public string GlVersion;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.PlayerLogout;
    }
}
