/*
 * Holds every card printing from a card database adapter and keeps a filtered copy in CurrentList,
 * updated whenever a filter changes. Each Change method stores the new criterion and decides
 * whether it can only remove cards from the current result. It then calls RegenerateList, which
 * either narrows the existing list in place or refills it from all printings, testing each card
 * with CheckAgainstFilters. That check applies every active filter together, so a card stays only
 * if it passes all of them. Title and rules-text searches use English text maps loaded once in the
 * constructor.
 */
using System.Collections.Generic;
using System.Linq;
using GreClient.CardData;
using Newtonsoft.Json;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Cards.Database;

public class CardDatabaseSearcher
{
    private readonly ICardDatabaseAdapter _database;
    private readonly List<CardPrintingData> _currentList = new();
    /// <summary>
    /// Maps a card's GrpId to two titles. The title filter checks Item1 first and falls back to
    /// Item2 when Item2 is non-empty, while the linked face filter checks only Item1. The map is
    /// loaded once in the constructor and never reloaded.
    /// </summary>
    private IReadOnlyDictionary<uint, (string, string)> _titleList;
    /// <summary>
    /// Maps an ability id to its English text for the body filter; an ability whose id is absent
    /// from this map never matches.
    /// </summary>
    private IReadOnlyDictionary<uint, string> _abilitiesList;
    public List<CardPrintingData> CurrentList => _currentList;

    private string _titleFilter;
    private string _bodyFilter;
    private List<SuperType> _superTypeFilter = new();
    private List<CardType> _typeFilter = new();
    private List<SubType> _subTypeFilter = new();
    private List<uint> _abilityFilter = new();
    private List<CardColor> _colorFilter = new();
    private List<string> _setFilter = new();
    private List<string> _digitalSetFilter = new();
    /// <summary>
    /// Zero means no GrpId filter, as HasGrpIdFilter tests.
    /// </summary>
    private uint _grpIdFilter;
    /// <summary>
    /// Unlike the other filters this one excludes: any card whose GrpId is listed is removed. It
    /// has no Has check, so every card is tested against it, and ClearFilters leaves it unchanged.
    /// </summary>
    private List<uint> _MetaGrpIdFilter = new();
    private uint _artIdFilter;
    /// <summary>
    /// The pair is an inclusive (minimum, maximum) range; (0, uint.MaxValue) is the no-filter value
    /// that HasPowerFilter tests for, and the same holds for toughness.
    /// </summary>
    public KeyValuePair<uint, uint> _powerFilter = new(0, uint.MaxValue);
    public KeyValuePair<uint, uint> _toughnessFilter = new(0, uint.MaxValue);
    private string _linkedFaceFilter;
    private List<string> _skinCodeFilter = new();
    private bool _ignoreWildCards;
    private bool _ignoreNonPrimaryCards;

    public string TitleFilter => _titleFilter;
    public string BodyFilter => _bodyFilter;
    public List<SuperType> SuperTypeFilter => _superTypeFilter;
    public List<CardType> TypeFilter => _typeFilter;
    public List<SubType> SubTypeFilter => _subTypeFilter;
    public List<uint> AbilityFilter => _abilityFilter;
    public List<CardColor> ColorFilter => _colorFilter;
    public List<string> SetFilter => _setFilter;
    public uint GrpIdFilter => _grpIdFilter;
    public bool TokenFilter { get; private set; }
    public string LinkedFaceFilter => _linkedFaceFilter;
    public List<string> SkinCodeFilter => _skinCodeFilter;
    public List<string> DigitalSetFilter => _digitalSetFilter;
    public bool IgnoreWildCards => _ignoreWildCards;
    public bool IgnoreNonPrimaryCards => _ignoreNonPrimaryCards;
    public List<uint> MetaGrpIdFilter { get => _MetaGrpIdFilter; set => _MetaGrpIdFilter = value; }

    public uint ArtIdFilter => _artIdFilter;
    public KeyValuePair<uint, uint> PowerFilter => _powerFilter;
    public KeyValuePair<uint, uint> ToughnessFilter => _toughnessFilter;
    public bool ExactSuperTypeMatch { get; private set; }
    public bool ExactTypeMatch { get; private set; }
    public bool ExactSubTypeMatch { get; private set; }
    public bool ExactColorMatch { get; private set; }
    public bool GoldColorMatch { get; private set; }
    public bool ColorlessColorMatch { get; private set; }
    public bool HasTitleFilter => !string.IsNullOrEmpty(TitleFilter);
    public bool HasBodyFilter => !string.IsNullOrEmpty(BodyFilter);
    /// <summary>
    /// A null list, as left by the Clear methods that assign null, counts as no filter because the
    /// property pattern fails on null.
    /// </summary>
    public bool HasSuperTypeFilter => SuperTypeFilter is { Count: > 0 };
    public bool HasTypeFilter => TypeFilter is { Count: > 0 };
    public bool HasSubTypeFilter => SubTypeFilter is { Count: > 0 };
    public bool HasAbilityFilter => AbilityFilter is { Count: > 0 };
    public bool HasColorFilter => ColorFilter is { Count: > 0 };
    public bool HasSetFilter => SetFilter is { Count: > 0 };
    public bool HasGrpIdFilter => GrpIdFilter != 0;
    public bool HasArtIdFilter => ArtIdFilter != 0;
    public bool HasPowerFilter => !(PowerFilter.Key == 0 && PowerFilter.Value == uint.MaxValue);
    public bool HasToughnessFilter => !(ToughnessFilter.Key == 0 && ToughnessFilter.Value == uint.MaxValue);
    public bool HasLinkedFaceFilter => LinkedFaceFilter != null;
    public bool HasSkinCodeFilter => SkinCodeFilter is { Count: > 0 };
    public bool HasDigitalSetFilter => DigitalSetFilter is { Count: > 0 };

    /// <summary>
    /// Starts with every printing in CurrentList, which matches the empty filter state, and caches
    /// the title and ability text maps that later searches rely on.
    /// </summary>
    public CardDatabaseSearcher(ICardDatabaseAdapter db)
    {
        _database = db;
        _currentList.AddRange(_database.DatabaseUtilities.GetAllPrintings().Values);
        _titleList = _database.DatabaseUtilities.GetAllEnglishCardTitles();
        _abilitiesList = _database.DatabaseUtilities.GetAllEnglishAbilitiesText();
    }

    /// <summary>
    /// Resets each criterion to its no-filter value and rebuilds the list. MetaGrpIdFilter and the
    /// two flags set by SetIgnoreSpecificCards are kept, so the rebuilt list still honours them.
    /// </summary>
    public void ClearFilters()
    {
        _titleFilter = null;
        _bodyFilter = null;
        _superTypeFilter = new List<SuperType>();
        _typeFilter = new List<CardType>();
        _subTypeFilter = new List<SubType>();
        _abilityFilter = new List<uint>();
        _colorFilter = new List<CardColor>();
        _setFilter = new List<string>();
        _grpIdFilter = 0;
        _artIdFilter = 0;
        TokenFilter = false;
        _powerFilter = new KeyValuePair<uint, uint>(0, uint.MaxValue);
        _toughnessFilter = new KeyValuePair<uint, uint>(0, uint.MaxValue);
        _linkedFaceFilter = null;
        _skinCodeFilter = new List<string>();
        _digitalSetFilter = new List<string>();
        ExactSuperTypeMatch = false;
        ExactTypeMatch = false;
        ExactSubTypeMatch = false;
        ExactColorMatch = false;
        GoldColorMatch = false;
        ColorlessColorMatch = false;
        RegenerateList();
    }

    /// <summary>
    /// Returns false without touching the list when the new text equals the current one ignoring
    /// case. When the new text starts with the old, e.g. "gob" then "gobl", every title containing
    /// "gobl" also contains "gob", so the current list is only narrowed; otherwise it is rebuilt
    /// from all printings. With no previous title filter the list is narrowed too, since it already
    /// passes every other filter.
    /// </summary>
    public bool ChangeTitleFilter(string newFilter)
    {
        var moreSpecific = true;
        if (HasTitleFilter)
        {
            if (string.Compare(TitleFilter, newFilter, true) == 0)
            {
                return false;
            }

            moreSpecific = newFilter.StartsWith(TitleFilter);
        }

        _titleFilter = newFilter;
        RegenerateList(moreSpecific);
        return true;
    }

    public void ClearTitleFilter()
    {
        _titleFilter = null;
        RegenerateList();
    }

    public bool ChangeBodyFilter(string newFilter)
    {
        var moreSpecific = true;
        if (HasBodyFilter)
        {
            if (string.Compare(BodyFilter, newFilter, true) == 0)
            {
                return false;
            }

            moreSpecific = newFilter.StartsWith(BodyFilter);
        }

        _bodyFilter = newFilter;
        RegenerateList(moreSpecific);
        return true;
    }

    public void ClearBodyFilter()
    {
        _bodyFilter = null;
        RegenerateList();
    }

    /// <summary>
    /// moreSpecific starts true only when switching from a non-exact to an exact match (or when
    /// exact is set with no previous filter), and with an existing filter it also needs every old
    /// supertype to be in the new list. Every other case, including adding supertypes while staying
    /// non-exact, rebuilds the list. Returns false when the list and the exact flag are both
    /// unchanged.
    /// </summary>
    public bool ChangeSuperTypeFilter(List<SuperType> newFilter, bool exact = false)
    {
        var moreSpecific = !ExactSuperTypeMatch && exact;
        if (HasSuperTypeFilter)
        {
            if (SuperTypeFilter.ContainSame(newFilter) && ExactSuperTypeMatch == exact)
            {
                return false;
            }

            moreSpecific &= SuperTypeFilter.TrueForAll(x => newFilter.Contains(x));
        }

        _superTypeFilter = newFilter;
        ExactSuperTypeMatch = exact;
        RegenerateList(moreSpecific);
        return true;
    }

    /// <summary>
    /// Uses the same narrowing rule as ChangeSuperTypeFilter, applied to card types.
    /// </summary>
    public bool ChangeTypeFilter(List<CardType> newFilter, bool exact = false)
    {
        var moreSpecific = !ExactTypeMatch && exact;
        if (HasTypeFilter)
        {
            if (TypeFilter.ContainSame(newFilter) && ExactTypeMatch == exact)
            {
                return false;
            }

            moreSpecific &= TypeFilter.TrueForAll(x => newFilter.Contains(x));
        }

        _typeFilter = newFilter;
        ExactTypeMatch = exact;
        RegenerateList(moreSpecific);
        return true;
    }

    /// <summary>
    /// Assigns null rather than an empty list; HasTypeFilter treats null as no filter, and a later
    /// ChangeTypeFilter replaces it.
    /// </summary>
    public void ClearTypeFilter()
    {
        _typeFilter = null;
        ExactTypeMatch = false;
        RegenerateList();
    }

    public bool ChangeSubTypeFilter(List<SubType> newFilter, bool exact = false)
    {
        var moreSpecific = !ExactSubTypeMatch && exact;
        if (HasSubTypeFilter)
        {
            if (SubTypeFilter.ContainSame(newFilter) && ExactSubTypeMatch == exact)
            {
                return false;
            }

            moreSpecific &= SubTypeFilter.TrueForAll(x => newFilter.Contains(x));
        }

        _subTypeFilter = newFilter;
        ExactSubTypeMatch = exact;
        RegenerateList(moreSpecific);
        return true;
    }

    /// <summary>
    /// Narrows in place when no ability filter was set or the new list holds every old id, since
    /// CheckAgainstFilters requires all listed ids on the card; going from {5} to {5, 9} can only
    /// remove cards. Dropping an id forces a rebuild.
    /// </summary>
    public bool ChangeAbilityFilter(List<uint> newFilter)
    {
        var moreSpecific = true;
        if (HasAbilityFilter)
        {
            if (AbilityFilter.ContainSame(newFilter))
            {
                return false;
            }

            moreSpecific = AbilityFilter.TrueForAll(x => newFilter.Contains(x));
        }

        _abilityFilter = newFilter;
        RegenerateList(moreSpecific);
        return true;
    }

    /// <summary>
    /// Always rebuilds and returns true, with no check for an unchanged filter. All three flags are
    /// stored as given, but CheckAgainstFilters uses at most one of them, in the order exact, gold,
    /// colorless, then the plain color list.
    /// </summary>
    public bool ChangeColorFilter(List<CardColor> newFilter, bool exact = false, bool gold = false,
        bool colorless = false)
    {
        _colorFilter = newFilter;
        ExactColorMatch = exact;
        GoldColorMatch = gold;
        ColorlessColorMatch = colorless;
        RegenerateList();
        return true;
    }

    /// <summary>
    /// Any change rebuilds the list, even when the new set list is a subset of the old one.
    /// </summary>
    public bool ChangeSetFilter(List<string> newFilter)
    {
        if (HasSetFilter && SetFilter.ContainSame(newFilter))
        {
            return false;
        }

        _setFilter = newFilter;
        RegenerateList();
        return true;
    }

    public void ClearSetFilter()
    {
        _setFilter = null;
        RegenerateList();
    }

    public bool ChangeDigitalSetFilter(List<string> newFilter)
    {
        if (HasDigitalSetFilter && DigitalSetFilter.ContainSame(newFilter))
        {
            return false;
        }

        _digitalSetFilter = newFilter;
        RegenerateList();
        return true;
    }

    public void ClearDigitalSetFilter()
    {
        _digitalSetFilter = null;
        RegenerateList();
    }

    /// <summary>
    /// Passing 0 removes the GrpId filter, since HasGrpIdFilter treats 0 as unset.
    /// </summary>
    public bool ChangeGrpIdFilter(uint newFilter)
    {
        if (GrpIdFilter == newFilter)
        {
            return false;
        }

        _grpIdFilter = newFilter;
        RegenerateList();
        return true;
    }

    public bool ChangeArtIdFilter(uint newFilter)
    {
        if (ArtIdFilter == newFilter)
        {
            return false;
        }

        _artIdFilter = newFilter;
        RegenerateList();
        return true;
    }

    public void ClearArtIdFilter()
    {
        _artIdFilter = 0;
        RegenerateList();
    }

    /// <summary>
    /// A reversed range is swapped first, so (5, 2) becomes 2..5. The list is narrowed when the new
    /// range lies inside the old one, e.g. 1..5 to 2..4, and rebuilt when it widens; passing (0,
    /// uint.MaxValue) removes the filter.
    /// </summary>
    public bool ChangePowerFilter(uint min, uint max)
    {
        if (min > max)
        {
            var temp = min;
            min = max;
            max = temp;
        }

        var moreSpecific = true;
        if (HasPowerFilter)
        {
            if (min == PowerFilter.Key && max == PowerFilter.Value)
            {
                return false;
            }

            moreSpecific = PowerFilter.Key <= min && max <= PowerFilter.Value;
        }

        _powerFilter = new KeyValuePair<uint, uint>(min, max);
        RegenerateList(moreSpecific);
        return true;
    }

    public bool ChangeToughnessFilter(uint min, uint max)
    {
        if (min > max)
        {
            var temp = min;
            min = max;
            max = temp;
        }

        var moreSpecific = true;
        if (HasToughnessFilter)
        {
            if (min == ToughnessFilter.Key && max == ToughnessFilter.Value)
            {
                return false;
            }

            moreSpecific = ToughnessFilter.Key <= min && max <= ToughnessFilter.Value;
        }

        _toughnessFilter = new KeyValuePair<uint, uint>(min, max);
        RegenerateList(moreSpecific);
        return true;
    }

    /// <summary>
    /// Turning the filter on can only remove cards, so the list is narrowed; turning it off
    /// rebuilds the list so non-token cards return.
    /// </summary>
    public bool ChangeTokenFilter(bool token)
    {
        if (TokenFilter == token)
        {
            return false;
        }

        TokenFilter = token;
        RegenerateList(TokenFilter);
        return true;
    }

    /// <summary>
    /// Uses the title filter's rules: text equal ignoring case returns false, and a longer text
    /// starting with the old one narrows in place. An empty string still counts as a filter here,
    /// because HasLinkedFaceFilter only tests for null.
    /// </summary>
    public bool ChangeLinkedFaceFilter(string newFilter)
    {
        var moreSpecific = true;
        if (HasLinkedFaceFilter)
        {
            if (string.Compare(LinkedFaceFilter, newFilter, true) == 0)
            {
                return false;
            }

            moreSpecific = newFilter.StartsWith(LinkedFaceFilter);
        }

        _linkedFaceFilter = newFilter;
        RegenerateList(moreSpecific);
        return true;
    }

    public void ClearLinkedFaceFilter()
    {
        _linkedFaceFilter = null;
        RegenerateList();
    }

    public bool ChangeSkinFilter(List<string> newFilter)
    {
        if (HasSkinCodeFilter && SkinCodeFilter.ContainSame(newFilter))
        {
            return false;
        }

        _skinCodeFilter = newFilter;
        RegenerateList();
        return true;
    }

    /// <summary>
    /// Narrows in place only when both flags are true; any other combination rebuilds from all
    /// printings, since a flag turned off may need cards restored.
    /// </summary>
    public void SetIgnoreSpecificCards(bool ignoreWildCards, bool ignoreNonPrimaryCards)
    {
        _ignoreWildCards = ignoreWildCards;
        _ignoreNonPrimaryCards = ignoreNonPrimaryCards;
        RegenerateList(ignoreWildCards & ignoreNonPrimaryCards);
    }

    /// <summary>
    /// A rebuild re-fetches every printing from the adapter before filtering; narrowing skips that
    /// and tests only cards already present. The loop runs from the end so that RemoveAt does not
    /// shift indices not yet visited.
    /// </summary>
    private void RegenerateList(bool moreSpecific = false)
    {
        if (!moreSpecific)
        {
            _currentList.Clear();
            _currentList.AddRange(_database.DatabaseUtilities.GetAllPrintings().Values);
        }

        for (var i = _currentList.Count - 1; i >= 0; i--)
        {
            if (!CheckAgainstFilters(_currentList[i]))
            {
                _currentList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Returns true only when the card passes every active filter; the first failed check returns
    /// false, so later checks never run for that card.
    /// </summary>
    private bool CheckAgainstFilters(CardPrintingData card)
    {
        if (HasGrpIdFilter && card.GrpId != GrpIdFilter)
        {
            return false;
        }

        // With IgnoreWildCards set, any card whose GrpId is below 10 is excluded.
        if (IgnoreWildCards && card.GrpId < 10)
        {
            return false;
        }

        // Cards whose ExpansionCode is "ArenaSUP" stay in even when they are not primary cards.
        if (IgnoreNonPrimaryCards &&
            !card.IsPrimaryCard && card.ExpansionCode != "ArenaSUP")
        {
            return false;
        }

        if (HasSetFilter && !SetFilter.Contains(card.ExpansionCode))
        {
            return false;
        }

        // The card is kept if its DigitalReleaseSet contains any one of the listed strings.
        if (HasDigitalSetFilter)
        {
            var found = false;
            foreach (var s in DigitalSetFilter)
            {
                if (card.DigitalReleaseSet.Contains(s, true))
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                return false;
            }
        }

        // The card is kept if the filter text appears in the Item1 title of any linked face or of
        // any token linked through its abilities.
        if (HasLinkedFaceFilter)
        {
            var foundLinkedToken = false;
            // Linked face ids and token ids below are looked up with TryGetValue and skipped
            // when missing from the title map.
            foreach (var linkedId in card.LinkedFaceGrpIds)
            {
                if (_titleList.TryGetValue(linkedId, out var linkedTitles) &&
                    linkedTitles.Item1.Contains(LinkedFaceFilter, true))
                {
                    foundLinkedToken = true;
                    break;
                }
            }

            // Token GrpIds under every ability are checked; one match is enough to keep the card.
            foreach (var tokens in card.AbilityIdToLinkedTokenGrpId.Values)
            {
                foreach (var grpId in tokens)
                {
                    if (!_titleList.TryGetValue(grpId, out var titles))
                    {
                        continue;
                    }

                    if (titles.Item1.Contains(LinkedFaceFilter, true))
                    {
                        foundLinkedToken = true;
                    }
                }
            }

            if (!foundLinkedToken)
            {
                return false;
            }
        }

        if (MetaGrpIdFilter.Contains(card.GrpId))
        {
            return false;
        }

        if (HasArtIdFilter && card.ArtId != ArtIdFilter)
        {
            return false;
        }

        // A card whose power has no defined value skips the range check and is kept whatever range
        // is set. Comparing the int value with the uint bounds promotes both to long, so a
        // negative value falls below any minimum.
        if (HasPowerFilter && card.Power.DefinedValue.HasValue)
        {
            int value = card.Power.Value;
            if (value < PowerFilter.Key || PowerFilter.Value < value)
            {
                return false;
            }
        }

        if (HasToughnessFilter && card.Toughness.DefinedValue.HasValue)
        {
            int value = card.Toughness.Value;
            if (value < ToughnessFilter.Key || ToughnessFilter.Value < value)
            {
                return false;
            }
        }

        // Only one color rule applies: exact needs the card's colors to match the list as
        // ContainSame reports, gold needs at least two colors, colorless needs no FrameColors
        // rather than no Colors, and otherwise every listed color must be on the card.
        if (ExactColorMatch)
        {
            if (!ColorFilter.ContainSame(card.Colors))
            {
                return false;
            }
        }
        else if (GoldColorMatch)
        {
            if (card.Colors.Count < 2)
            {
                return false;
            }
        }
        else if (ColorlessColorMatch)
        {
            if (card.FrameColors.Count != 0)
            {
                return false;
            }
        }
        else if (HasColorFilter)
        {
            if (!ColorFilter.TrueForAll(x => card.Colors.Contains(x)))
            {
                return false;
            }
        }

        // Exact mode compares the card's supertypes with the list through ContainSame; otherwise
        // the card must carry every listed supertype and may have more. Types and subtypes below
        // follow the same pattern.
        if (ExactSuperTypeMatch)
        {
            if (!SuperTypeFilter.ContainSame(card.Supertypes))
            {
                return false;
            }
        }
        else if (HasSuperTypeFilter)
        {
            if (!SuperTypeFilter.TrueForAll(x => card.Supertypes.Contains(x)))
            {
                return false;
            }
        }


        if (ExactTypeMatch)
        {
            if (!TypeFilter.ContainSame(card.Types))
            {
                return false;
            }
        }
        else if (HasTypeFilter)
        {
            if (!TypeFilter.TrueForAll(x => card.Types.Contains(x)))
            {
                return false;
            }
        }


        if (ExactSubTypeMatch)
        {
            if (!SubTypeFilter.ContainSame(card.Subtypes))
            {
                return false;
            }
        }
        else if (HasSubTypeFilter)
        {
            if (!SubTypeFilter.TrueForAll(x => card.Subtypes.Contains(x)))
            {
                return false;
            }
        }

        // Each listed id must equal the Id of at least one of the card's abilities.
        if (HasAbilityFilter)
        {
            if (!AbilityFilter.TrueForAll(x => card.Abilities.Exists(y => y.Id == x)))
            {
                return false;
            }
        }

        if (TokenFilter)
        {
            if (!card.IsToken)
            {
                return false;
            }
        }

        // Each requested skin code must be among the card's KnownSupportedStyles.
        if (HasSkinCodeFilter)
        {
            if (!SkinCodeFilter.TrueForAll(x => card.KnownSupportedStyles.Contains(x)))
            {
                return false;
            }
        }

        // A card with no entry in the title map is excluded. Item2 is consulted only when Item1
        // does not match and Item2 is non-empty.
        if (HasTitleFilter)
        {
            var found = false;
            if (!_titleList.TryGetValue(card.GrpId, out var titles))
            {
                return false;
            }

            if (titles.Item1.Contains(TitleFilter, true))
            {
                found = true;
            }
            else if (!string.IsNullOrEmpty(titles.Item2))
            {
                if (titles.Item2.Contains(TitleFilter, true))
                {
                    found = true;
                }
            }

            if (!found)
            {
                return false;
            }
        }

        // The card is kept when at least one of its abilities has text containing the body filter.
        if (HasBodyFilter)
        {
            var found = false;
            foreach (var raw in card.Abilities)
            {
                // An ability id missing from the text map is skipped.
                if (!_abilitiesList.TryGetValue(raw.Id, out var text) || !text.Contains(BodyFilter, true))
                {
                    continue;
                }

                found = true;
                break;
            }

            if (!found)
            {
                return false;
            }
        }

        return true;
    }
}
