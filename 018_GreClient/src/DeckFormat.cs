/*
 * Adapts the server's format description to the IFormatConfig interface the deck validator reads.
 * The constructor copies every list and dictionary into new collections at construction, so later
 * changes to the FormatConfigInfo do not show through. The properties are read-only after that,
 * and the object does not change once built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Quota = SelbeRel.DeckValidation.Core.Models.Quota;

/// <summary>
/// A format as the client validates decks against it, read from the FormatConfigInfo the server
/// sends. A quota the server leaves out is 0/0; the deck-weight rules are not used.
/// </summary>
public class DeckFormat : IFormatConfig
{
	/// <summary>
	/// Every collection of info is enumerated, so each must be non-null, even when it is empty.
	/// </summary>
	public DeckFormat(FormatConfigInfo info)
	{
		Name = info.Name;
		// Both draft kinds become Draft; every format type not listed becomes None.
		FormatType = info.FormatType switch
		{
			EFormatType.Draft or EFormatType.Unofficial_PremierDraft => FormatType.Draft,
			EFormatType.Sealed => FormatType.Sealed,
			EFormatType.Constructed => FormatType.Constructed,
			_ => FormatType.None
		};
		SideboardBehavior = info.SideboardBehavior;
		UseRebalancedCards = info.UseRebalancedCards;
		LegalSets = info.LegalSets.ToList();
		// Each allowed color set is copied on its own, so the outer list and every inner list are
		// fresh copies.
		RestrictToColorIdentity = info.RestrictToColorIdentity.Select(option => (IReadOnlyCollection<ManaColor>)option.ToList()).ToList();
		MainDeckQuota = ToQuota(info.MainDeckQuota);
		// The sideboard and command-zone quotas are declared nullable but are always set here, at
		// 0/0 when the server leaves them out.
		SideboardQuota = ToQuota(info.SideBoardQuota);
		CommandZoneQuota = ToQuota(info.CommandZoneQuota);
		DisallowedCardTypesForMainAndSideboard = info.DisallowedCardTypesForMainAndSideboard.ToList();
		RestrictToCommandZoneCardType = info.RestrictToCommandZoneCardType.ToList();
		// The per-rarity quotas go through ToQuota, so a null quota for a rarity also becomes 0/0.
		RarityPerCardQuotas = info.RarityPerCardQuotas.ToDictionary(kvp => kvp.Key, kvp => ToQuota(kvp.Value));
		// Per-card quotas are converted by FormatDataClientCore rather than ToQuota.
		IndividualCardQuotas = FormatDataClientCore.ConvertFromProto(info.IndividualCardQuotas);
		AllowedCardTitleIds = info.AllowedTitleIds.ToList();
		BannedCardTitleIds = info.BannedTitleIds.ToList();
		SuspendedCardTitleIds = info.SuspendedTitleIds.ToList();
		AllowedCommanderTitleIds = info.AllowedCommanderTitleIds.ToList();
		BannedAsCommanderTitleIds = info.BannedAsCommanderTitleIds.ToList();
	}

	private static Quota ToQuota(SelbeRel.Models.Network.Quota quota)
	{
		// Min and Max are cast to int; a null bound on its own also becomes 0.
		return new Quota((int)(quota?.Min ?? 0), (int)(quota?.Max ?? 0));
	}

	public string Name { get; }
	/// <summary>
	/// The three deck-weight values are fixed at zero.
	/// </summary>
	public double DeckWeightScalar => 0;
	public FormatType FormatType { get; }
	public FormatSideboardBehavior SideboardBehavior { get; }
	public bool UseRebalancedCards { get; }
	public IReadOnlyList<string> LegalSets { get; }
	public IReadOnlyCollection<IReadOnlyCollection<ManaColor>> RestrictToColorIdentity { get; }
	public Quota MainDeckQuota { get; }
	public Quota? SideboardQuota { get; }
	public Quota? CommandZoneQuota { get; }
	public double DeckWeightQuotaMin => 0;
	public double DeckWeightQuotaMax => 0;
	public IReadOnlyList<CardType> DisallowedCardTypesForMainAndSideboard { get; }
	public IReadOnlyList<CardType> RestrictToCommandZoneCardType { get; }
	public IReadOnlyDictionary<Rarity, Quota> RarityPerCardQuotas { get; }
	public IReadOnlyDictionary<uint, Quota> IndividualCardQuotas { get; }
	public IReadOnlyCollection<uint> AllowedCardTitleIds { get; }
	public IReadOnlyCollection<uint> BannedCardTitleIds { get; }
	public IReadOnlyCollection<uint> SuspendedCardTitleIds { get; }
	public IReadOnlyCollection<uint> AllowedCommanderTitleIds { get; }
	public IReadOnlyCollection<uint> BannedAsCommanderTitleIds { get; }
}
