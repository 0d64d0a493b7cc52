/*
 * Answers queries about card sets: expansion filter types, the collation for a mapping, filters
 * per format, flavor and main expansion per set, release dates, bonus sheets and set code aliases.
 * It partitions sets into rotating Alchemy and Standard sets and into sets found in only one of
 * the two. IsSetPublished accepts a set code, an ICardInfo or a CardPrintingData. LoadData takes a
 * SetMetadataCollection.
 */
using System;
using System.Collections.Generic;
using Core.Code.Collations;
using Core.Shared.Code.CardFilters;
using GreClient.CardData;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;
using Alvivik.Mtga.Wrapper;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
  public interface ISetMetadataProvider
  {
    List<CardFilterType> AllExpansionsAsFilterTypes { get; }
    string LastPublishedMajorSet { get; }
    Dictionary<string, List<uint>> SetCollectionGroup { get; }

    ClientSetCollation CollationForMapping(CollationMapping mapping);

    List<CardFilterType> FiltersForFormat(string key);

    string FlavorForCollation(CollationMapping itemSubType);

    CollationMapping GetMainExpansion(string expansionCode);

    IEnumerable<string> GetRotatingSetsAlchemy();

    IEnumerable<string> GetRotatingSetsStandard();

    Dictionary<string, SetAvailability> GetSetAvailabilities();

    IEnumerable<string> GetSetsAlchemyNotStandard();

    IEnumerable<string> GetSetsStandardNotAlchemy();

    bool IsAlchemy(CollationMapping itemSubType);

    bool IsSetPublished(string expansionCode);

    bool IsSetPublished(ICardInfo cardInfo);

    bool IsSetPublished(CardPrintingData printing);

    bool IsUniversesBeyond(CollationMapping itemSubType);

    void LoadData(Core.Code.Collections.SetMetadataCollection collection);

    /// <summary>
    /// Despite the parameter name expansionCode, this takes a CollationMapping, not a string.
    /// </summary>
    DateTime ReleaseDateForSet(CollationMapping expansionCode);

    string SetCodeForFilter(CardFilterType filterType);

    bool SetIsBonusSheet(string expansionCode);

    /// <summary>
    /// Try pattern: rely on setCodeAliases only when the method returns true.
    /// </summary>
    bool TryGetSetCodeAliasTargetList(string setCode, out List<string> setCodeAliases);
  }
}
