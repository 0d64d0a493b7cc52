/*
 * Answers card-data lookups for deck validation by forwarding them to an ICardDataSource given at
 * construction. Single lookups by printing or ability id pass straight through. A title id is
 * resolved to its printings by mapping each grpId back to its card info. The rarities of a title's
 * printings are worked out once per title and then cached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using SelbeRel.Content.Loading.Grpd;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public class DeckValidationCardDataSourceWrapper : IDeckValidationCardDataLookup
{
	public DeckValidationCardDataSourceWrapper(ICardDataSource cardDataSource)
	{
		_cardDataSource = cardDataSource;
	}

	public bool TryGetPrinting(uint grpId, [NotNullWhen(true)] out ICardInfo? cardInfo)
	{
		return _cardDataSource.Cards.TryGetValue(grpId, out cardInfo);
	}

	public bool TryGetAbility(uint abilityId, [NotNullWhen(true)] out IAbilityInfo? abilityInfo)
	{
		return _cardDataSource.Abilities.TryGetValue(abilityId, out abilityInfo);
	}

	/// <summary>
	/// A title the source doesn't know gives an empty sequence. Any grpId listed for the title but
	/// missing from Cards is skipped, so the result can be shorter than the id list.
	/// </summary>
	public IEnumerable<ICardInfo> PrintingsForTitleId(uint titleId)
	{
		if (!_cardDataSource.PrintingsByTitleId.Contains(titleId))
		{
			return Array.Empty<ICardInfo>();
		}

		var printings = new List<ICardInfo>();
		var grpIds = _cardDataSource.PrintingsByTitleId[titleId];
		foreach (var grpId in grpIds)
		{
			if (_cardDataSource.Cards.TryGetValue(grpId, out var cardInfo))
			{
				printings.Add(cardInfo);
			}
		}

		return printings;
	}

	/// <summary>
	/// Keeps the rarities of primary printings that are both craftable and collectible under the
	/// given metadata, with duplicates removed. The cache key is only the title id, so once a title
	/// is cached, later calls return that array whatever metadata they pass.
	/// </summary>
	public IEnumerable<Rarity> GetAllPrintedRarities(IDesignerCardMetaData designerCardMetaData, uint titleId)
	{
		if (_titlePrintedRaritiesCache.TryGetValue(titleId, out var arr))
		{
			return arr;
		}

		var titlePrintingRarities = PrintingsForTitleId(titleId)
			.Where(p => p.IsPrimaryCard && CardDataCore.IsCardCraftable(designerCardMetaData, p.Id) &&
			            CardDataCore.IsCardCollectible(designerCardMetaData, p))
			.Select(p => p.Rarity)
			.Distinct()
			.ToArray();

		return _titlePrintedRaritiesCache[titleId] = titlePrintingRarities;
	}

	private readonly ICardDataSource _cardDataSource;
	/// <summary>
	/// Concurrent so lookups and stores from several threads don't corrupt the map.
	/// </summary>
	private readonly ConcurrentDictionary<uint, Rarity[]> _titlePrintedRaritiesCache = new();
}
