/*
 * Defines an emote usage report holding a match id, a list of per-emote entries and mute and
 * unmute counts, with EmoteUsageData as the list element.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Vellerel.Models.ClientBusinessEvents
{
    /// <summary>
    /// Client model as sent to the 'duel-scene-emote-usage-report' business event.
    /// </summary>
    public class EmoteUsageData
    {
        public EmoteUsageData()
        {
        }

        /// <summary>
        /// Copies the three arguments into the properties; the parameterless constructor above lets
        /// Json.NET build instances.
        /// </summary>
        public EmoteUsageData(string c_emoteName, string c_emoteMessage, uint c_emoteCount)
        {
            emoteName = c_emoteName;
            emoteMessage = c_emoteMessage;
            emoteCount = c_emoteCount;
        }

        public string emoteName { get; set; }
        public string emoteMessage { get; set; }
        public uint emoteCount { get; set; }
    }

    public class DuelSceneEmoteUsageReport : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneEmoteUsageReport;

        public string MatchId;

        public List<EmoteUsageData> Emotes;

        /// <summary>
        /// Both counts start at 0 for each new report instance.
        /// </summary>
        public int MuteCount = 0;
        public int UnmuteCount = 0;
    }
}
