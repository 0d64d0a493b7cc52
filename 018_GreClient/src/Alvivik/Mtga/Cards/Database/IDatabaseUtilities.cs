/*
 * Bulk queries over the card database. It reports the set codes present, returns all printings
 * keyed by id, and filters printings by title id, art id, expansion, English title or localized
 * title. GetTitleIdsLegalForFormatData narrows title ids by allowed sets and by pauper, artisan
 * and rebalanced flags. Whole-table exports return localization data keyed by string and then by
 * id, English titles paired with set codes, and English ability text keyed by id.
 */
using GreClient.CardData;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IDatabaseUtilities
  {
    ISet<string> SetsInDatabase();
    ISet<string> DigitalReleaseSetsInDatabase();
    IReadOnlyDictionary<uint, CardPrintingData> GetAllPrintings();
    /// <summary>
    /// Because sortTypes is params, callers may pass no sort keys or several; passing none yields
    /// an empty array rather than null.
    /// </summary>
    IReadOnlyList<CardPrintingData> GetPrimaryPrintings( params SortType[] sortTypes );
    IReadOnlyList<CardPrintingData> GetPrintingsByTitleId( uint titleId );
    IReadOnlyList<CardPrintingData> GetPrintingsByArtId( uint artId );
    IReadOnlyList<CardPrintingData> GetPrintingsByExpansion( string expansionCode );
    IReadOnlyList<CardPrintingData> GetPrintingsByEnglishTitle( string title );
    IReadOnlyList<CardPrintingData> GetPrintingsByLocalizedTitle( string title );
    IReadOnlyCollection<uint> GetTitleIdsLegalForFormatData( IReadOnlyCollection<string> allowedSets, bool isPauper, bool isArtisan, bool isRebalanced );
    IReadOnlyDictionary<string, IReadOnlyDictionary<uint, string>> GetAllLocalizationData();
    IReadOnlyDictionary<uint, (string PrettyTitle, string SetCode)> GetAllEnglishCardTitles();
    IReadOnlyDictionary<uint, string> GetAllEnglishAbilitiesText();
    void PreloadPrintingsByTitleIdCache();
  }
}
