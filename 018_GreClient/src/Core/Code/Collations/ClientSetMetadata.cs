/*
 * A serializable record for one card set, holding its code and aliases, availability, filter type,
 * release date, three flags, its collations and related subsets; the list fields start null unless
 * they are assigned.
 */
using System;
using System.Collections.Generic;
using Core.Shared.Code.CardFilters;
using SelbeRel.Enums.Card;

namespace Core.Code.Collations;

[Serializable]
public class ClientSetMetadata
{
	public string SetCode;

	public List<ClientSetCollation> Collations;

	public SetAvailability Availability;

	public CardFilterType CardFilterType;

	public DateTime ReleaseDate;

	public bool IsBonusSheet;

	public bool IsPublished;

	public bool IsMajorCardset;

	public List<string> SetCodeAliases;

	public List<ClientSubsetMetaData> RelatedSets;
}
