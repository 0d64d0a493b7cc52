/*
 * Describes a format's deck rules: its legal sets, the quotas for the main deck, sideboard and
 * command zone, the deck weight bounds, card type and color identity limits, and title id allow,
 * ban and suspension lists. Members marked nullable may be absent.
 */
using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public interface IFormatConfig
{
	string Name { get; }
	double DeckWeightScalar { get; }
	FormatType FormatType { get; }
	FormatSideboardBehavior SideboardBehavior { get; }
	bool UseRebalancedCards { get; }
	IReadOnlyList<string> LegalSets { get; }
	/// <summary>
	/// Each inner collection is one allowed combination of colors.
	/// </summary>
	IReadOnlyCollection<IReadOnlyCollection<ManaColor>>? RestrictToColorIdentity { get; }
	Quota MainDeckQuota { get; }
	Quota? SideboardQuota { get; }
	Quota? CommandZoneQuota { get; }
	double DeckWeightQuotaMin { get; }
	double DeckWeightQuotaMax { get; }
	IReadOnlyList<CardType>? DisallowedCardTypesForMainAndSideboard { get; }
	IReadOnlyList<CardType>? RestrictToCommandZoneCardType { get; }
	/// <summary>
	/// Per-rarity copy limits. IsSingleton and HasUnrestrictedCardCounts read these.
	/// </summary>
	IReadOnlyDictionary<Rarity, Quota>? RarityPerCardQuotas { get; }
	IReadOnlyDictionary<uint, Quota>? IndividualCardQuotas { get; }
	IReadOnlyCollection<uint>? AllowedCardTitleIds { get; }
	IReadOnlyCollection<uint>? BannedCardTitleIds { get; }
	IReadOnlyCollection<uint>? SuspendedCardTitleIds { get; }
	IReadOnlyCollection<uint>? AllowedCommanderTitleIds { get; }
	IReadOnlyCollection<uint>? BannedAsCommanderTitleIds { get; }
}
