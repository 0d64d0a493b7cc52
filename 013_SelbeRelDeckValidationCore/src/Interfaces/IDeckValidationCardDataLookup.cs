/*
 * Read-only lookup of printings and abilities by id, and of every printing that shares a title id.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public interface IDeckValidationCardDataLookup
{
	bool TryGetPrinting(uint grpId, [NotNullWhen(true)] out ICardInfo? cardInfo);
	bool TryGetAbility(uint abilityId, [NotNullWhen(true)] out IAbilityInfo? abilityInfo);
	IEnumerable<ICardInfo> PrintingsForTitleId(uint titleId);
}
