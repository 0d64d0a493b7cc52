/*
 * Answers every set-metadata query as if no set data existed. Lookups return false, empty strings,
 * empty collections, null, CollationMapping.None or DateTime.MinValue, and LoadData discards what
 * it is given. A single read-only Instance behind a private constructor is the only object callers
 * get.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Code.Collations;
using Core.Code.Collections;
using Core.Shared.Code.CardFilters;
using GreClient.CardData;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;
using Alvivik.Mtga.Wrapper;

namespace SharedClientCore.SharedClientCore.Code.Providers;

public class NullSetMetadataProvider : ISetMetadataProvider
{
    public static readonly NullSetMetadataProvider Instance = new();

    private NullSetMetadataProvider() { }

    /// <summary>
    /// Each read builds a new empty list or dictionary, so items a caller adds are lost on the next
    /// read.
    /// </summary>
    public List<CardFilterType> AllExpansionsAsFilterTypes => new();
    public string LastPublishedMajorSet => string.Empty;
    public Dictionary<string, List<uint>> SetCollectionGroup => new();

    /// <summary>
    /// Returns null rather than an empty collation, so callers must check before using the result.
    /// </summary>
    public  ClientSetCollation CollationForMapping(CollationMapping mapping)
    {
        return null;
    }

    public  List<CardFilterType> FiltersForFormat(string key)
    {
        return new();
    }

    public string FlavorForCollation(CollationMapping itemSubType)
    {
        return string.Empty;
    }

    /// <summary>
    /// Any expansion code, including unknown or null ones, maps to CollationMapping.None.
    /// </summary>
    public CollationMapping GetMainExpansion(string expansionCode)
    {
        return CollationMapping.None;
    }

    public IEnumerable<string> GetRotatingSetsAlchemy()
    {
        return Enumerable.Empty<string>();
    }

    public IEnumerable<string> GetRotatingSetsStandard()
    {
        return Enumerable.Empty<string>();
    }

    public Dictionary<string, SetAvailability> GetSetAvailabilities()
    {
        return new();
    }

    public IEnumerable<string> GetSetsAlchemyNotStandard()
    {
        return Enumerable.Empty<string>();
    }

    public IEnumerable<string> GetSetsStandardNotAlchemy()
    {
        return Enumerable.Empty<string>();
    }

    public bool IsAlchemy(CollationMapping itemSubType)
    {
        return false;
    }

    /// <summary>
    /// All three overloads report unpublished, so filters based on publication status exclude every
    /// set.
    /// </summary>
    public bool IsSetPublished(string expansionCode)
    {
        return false;
    }

    public bool IsSetPublished(ICardInfo cardInfo)
    {
        return false;
    }

    public bool IsSetPublished(CardPrintingData printingData)
    {
        return false;
    }

    public bool IsUniversesBeyond(CollationMapping itemSubType)
    {
        return false;
    }

    /// <summary>
    /// Does nothing with the collection, so every query after loading still returns the empty
    /// answers.
    /// </summary>
    public void LoadData(SetMetadataCollection collection)
    {
    }

    /// <summary>
    /// DateTime.MinValue stands for any release date, so every set sorts as earliest by date.
    /// </summary>
    public DateTime ReleaseDateForSet(CollationMapping expansionCode)
    {
        return DateTime.MinValue;
    }

    public string SetCodeForFilter(CardFilterType filterType)
    {
        return string.Empty;
    }

    public bool SetIsBonusSheet(string expansionCode)
    {
        return false;
    }

    /// <summary>
    /// The out list is null, not empty, and the false return tells callers not to read it.
    /// </summary>
    public bool TryGetSetCodeAliasTargetList(string setCode, out List<string> setCodeAliases)
    {
        setCodeAliases = null;
        return false;
    }
}
