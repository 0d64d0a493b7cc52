using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;

namespace Vellerel.Unification.Models.Format
{
	[Obsolete("Prefer FormatDefinition for content, FormatConfigInfo protobuf model for DTO, and internal models for specific domains (eg. services)")]
	public class FormatConfiguration
	{
		public string name = string.Empty;

		[NonSerialized] // Ensure this doesn't get set from the server or show up in JSON output
		public string filename; // Let's not copy the entire contents of the file for now, just store the filename

		public bool isActive;

		public double deckWeightScalar = 60;
		/// <summary>
		/// The enum property and the int field share one value; both are public, so JSON may carry
		/// either name, and any int deserializes even if no enum member has that value.
		/// </summary>
		public EFormatType FormatType { get => (EFormatType)formatType; set => formatType = (int)value; }
		public int formatType;
		public FormatSideboardBehavior SideboardBehavior { get => (FormatSideboardBehavior)sideboardBehavior; set => sideboardBehavior = (int)value; }
		public int sideboardBehavior;
		public string[] sets;
		public string[] filterSets;
		public string[] legalSets;
		public string setGroup;
		public string[] bannedCards;
		public bool useRebalancedCards;
		public List<List<ManaColor>> restrictToColorIdentity;

		/// <summary>
		/// Quota arguments are passed in (min, max) order, so a main deck must hold between 60 and
		/// 250 cards unless the format sets its own quota.
		/// </summary>
		public Quota mainDeckQuota = new Quota(60, 250); // If not otherwise defined in the format config, the deck size will be bounded above by (60, 250)
		public Quota sideboardQuota = new Quota(0, 15); // If not otherwise defined in the format config, the sideboard size will be bounded above by 15, no min size
		public Quota commandZoneQuota = new Quota(0, 0); // If not otherwise defined in the format config, the command zone size is 0
		public double deckWeightQuotaMin;
		/// <summary>
		/// double.MaxValue leaves the deck weight unbounded above until a format sets a real
		/// maximum.
		/// </summary>
		public double deckWeightQuotaMax = double.MaxValue;
		[JsonIgnore]
		public bool hasColorIdentityRestrictions => restrictToColorIdentity != null && restrictToColorIdentity.Count > 0;
		[JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
		public CardType[] disallowedCardTypesForMainAndSideboard;
		[JsonIgnore]
		public int totalDeckQuotaMax => this.mainDeckQuota.max + this.sideboardQuota.max + this.commandZoneQuota.max;
		[JsonIgnore]
		public bool hasDisallowedCardTypesForMainAndSideboard => this.disallowedCardTypesForMainAndSideboard != null && this.disallowedCardTypesForMainAndSideboard.Length > 0;

		[JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
		public CardType[] restrictToCommandZoneCardType;

		[JsonIgnore] // This can just be derived from the above.
		public bool hasCommandZoneCardTypeRestrictions => this.restrictToCommandZoneCardType != null && this.restrictToCommandZoneCardType.Length > 0;

		public Dictionary<string, Quota> rarityPerCardQuotas;
		public Dictionary<string, Quota> rarityTotalQuotas;
		public Dictionary<string, Quota> individualCardQuotas;
		[JsonIgnore]
		public bool hasRarityPerCardQuotas => this.rarityPerCardQuotas != null && this.rarityPerCardQuotas.Count > 0;
		[JsonIgnore]
		public bool hasRarityTotalQuotas => this.rarityTotalQuotas != null && this.rarityTotalQuotas.Count > 0;
		[JsonIgnore]
		public bool IsSingleton => this.hasRarityPerCardQuotas && rarityPerCardQuotas.Count >= 4 && rarityPerCardQuotas.All(kvp => kvp.Value.max <= 1);

		[JsonIgnore]
		public bool HasUnrestrictedCardCounts => this.hasRarityPerCardQuotas && rarityPerCardQuotas.Count >= 4 && rarityPerCardQuotas.All(kvp => kvp.Value.max > 4);

		[JsonIgnore]
		public bool hasIndividualCardQuotas => this.individualCardQuotas != null && this.individualCardQuotas.Count > 0;

		public int DirtyCacheVersion;

		/// <summary>
		/// These two arrays start empty rather than null, so readers can iterate them without a
		/// null check unless JSON sets them to null.
		/// </summary>
		public string[] suspendedCards = Array.Empty<string>();

		public string[] allowedCards = Array.Empty<string>();
		public string[] supressedCards;

		/// <summary>
		/// Only this member is written in camel case, so the JSON key becomes "allowedCommanders".
		/// </summary>
		[JsonProperty(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
		public string[] AllowedCommanders = Array.Empty<string>();
	}
}
