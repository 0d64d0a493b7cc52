/*
 * A serializable record for a related subset, holding its code, name, release date, published
 * flag, game version, availability and filter type.
 */
using System;
using Core.Shared.Code.CardFilters;
using SelbeRel.Enums.Card;

namespace Core.Code.Collations;

[Serializable]
public class ClientSubsetMetaData
{
	public string SetCode;

	public string SetName;

	public DateTime ReleaseDate;

	public bool IsPublished;

	public string GameVersion;

	public SetAvailability Availability;

	public CardFilterType CardFilterType;
}
