/*
 * Records an app open tied to a local notification, with device id, notification id, receipt, fire
 * time and title; [JsonProperty] lets Json.NET overwrite the EventType default through the private
 * setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class LocalNotificationAppOpen : IClientBusinessEventReq
    {
        public string deviceUniqueIdentifier;
        public string notificationIdentifier;
        public string notificationReceipt;
        /// <summary>
        /// The fire time is kept as a string, so no date parsing or time-zone handling happens in
        /// this class.
        /// </summary>
        public string notificationFireTime;
        public string notificationTitle;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.LocalNotificationAppOpen;
    }
}
