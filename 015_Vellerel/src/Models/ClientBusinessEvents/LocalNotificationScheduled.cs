/*
 * Carries the same notification fields as the app-open event, tagged LocalNotificationScheduled;
 * [JsonProperty] lets Json.NET overwrite that default through the private setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class LocalNotificationScheduled : IClientBusinessEventReq
    {
        public string deviceUniqueIdentifier;
        public string notificationIdentifier;
        public string notificationReceipt;
        /// <summary>
        /// Receipt and fire time are plain strings, so their format is whatever the sender writes.
        /// </summary>
        public string notificationFireTime;
        public string notificationTitle;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.LocalNotificationScheduled;
    }
}
