/*
 * A quest definition as the client sees it. Json.NET attributes make questPool, questStatus and
 * metricName serialize as enum member names rather than numbers. It combines identity and loc key,
 * Guids for the treasure chest, chest resource and tile resource, the metric with its value and
 * weighted value, swap and replenish flags, a one-time flag, chain placement by name and index,
 * hoursWaitAfterComplete, beginner eligibility and a SourceFile string.
 */
using System;
using SelbeRel.Enums.Quest;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Quest
{
	public class ClientQuest
	{
		public Guid          id                   { get; set; }
		public string        name                 { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public QuestPool     questPool            { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public QuestStatus   questStatus          { get; set; }
		public string        locKey               { get; set; }
		public Guid			 treasureChestId      { get; set; }
        public Guid          chestResourceId      { get; set; }
        public Guid          tileResourceId       { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public QuestMetric   metricName           { get; set; }
        public int           metricValue          { get; set; }
        public int           weightedValue        { get; set; }
		public bool			 swappable            { get; set; }
        public bool          instantReplenish     { get; set; }
        public bool          oneTimeComplete      { get; set; }
        public string        questChainName       { get; set; }
        public int           questChainIndex      { get; set; }
        public int           hoursWaitAfterComplete { get; set; }
        public bool          beginnerEligible     { get; set; }
        public string        SourceFile           { get; set; }
    }
}
