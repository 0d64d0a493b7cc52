/*
 * Captures device, network, screen and graphics details sent with a login, together with the
 * friend count and login channel number.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PlayerLogin : IClientBusinessEventReq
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
        /// Nullable, so an unknown screen size goes out as null rather than zero.
        /// </summary>
        public double? ScreenWidth;
        public double? ScreenHeight;
        public string PixelDensity;
        public string GlRender;
        public string GlVersion;
        /// <summary>
        /// No initializer here and the empty constructor sets nothing, so EventType holds the
        /// enum's default value unless Json.NET assigns it through the private setter.
        /// </summary>
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; }
        public DateTime EventTime { get; set; }

        public PlayerLogin()
        {
        }
    }
}
