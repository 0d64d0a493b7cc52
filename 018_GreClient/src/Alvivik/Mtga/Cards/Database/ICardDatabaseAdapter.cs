/*
 * Groups the card database's lookup services behind one object, so callers hold a single adapter
 * instead of a separate reference to each provider. It exposes data versions, card and ability
 * data, dynamic abilities, localization, titles, type lines, prompts, alternate printings, artist
 * credits, flavor keys and bulk utilities. IPromptEngine.GetPromptText takes this adapter as an
 * argument, so prompt rendering receives the same bundle of providers.
 */
using SelbeRel.Client.Logging;
using Vellerel.Models;

namespace Alvivik.Mtga.Cards.Database
{
  public interface ICardDatabaseAdapter
  {
    IVersionProvider VersionProvider { get; }
    ICardDataProvider CardDataProvider { get; }
    IAbilityDataProvider AbilityDataProvider { get; }
    IDynamicAbilityDataProvider DynamicAbilityDataProvider { get; }
    IGreLocProvider GreLocProvider { get; }
    Loc.IClientLocProvider ClientLocProvider { get; }
    IAbilityTextProvider AbilityTextProvider { get; }
    ICardTitleProvider CardTitleProvider { get; }
    ICardTypeProvider CardTypeProvider { get; }
    IPromptProvider PromptProvider { get; }
    IPromptEngine PromptEngine { get; }
    IAltPrintingProvider AltPrintingProvider { get; }
    IAltArtistCreditProvider AltArtistCreditProvider { get; }
    IAltFlavorTextKeyProvider AltFlavorTextKeyProvider { get; }
    IDatabaseUtilities DatabaseUtilities { get; }
  }
}
