/*
 * Resolves display text for an ability by trying a chain of sources in turn. The chain is a text
 * id recorded on a specific card, then the ability printing's own text id, then a dynamic
 * ability's generated text, and finally a placeholder. The public text methods differ only in how
 * they choose the starting text id, and all of them end in GetAbilityText. Text looked up by id
 * goes through GetLocalizedText, which also runs ManaUtilities.ConvertManaSymbols when formatted
 * is true. GetCardAbilityGrpId is separate: it maps a card id to its alternate printing's id for a
 * skin code.
 */
using System.Collections.Generic;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
    public class AbilityTextProvider : IAbilityTextProvider
    {
        private readonly ICardDataProvider _cardProvider = NullCardDataProvider.Default;
        private readonly IAbilityDataProvider _abilityProvider = NullAbilityDataProvider.Default;
        private readonly IDynamicAbilityDataProvider _dynamicAbilityProvider = NullDynamicAbilityDataProvider.Default;
        private readonly IGreLocProvider _locManager = NullGreLocManager.Default;
        private readonly IPromptEngine _promptEngine = NullPromptEngine.Default;
        private readonly IAltPrintingProvider _altPrintingProvider = NullAltPrintingProvider.Default;

        public AbilityTextProvider(ICardDataProvider cardProvider, IAbilityDataProvider abilityProvider, IDynamicAbilityDataProvider dynamicAbilityProvider, IGreLocProvider greLocManager, IPromptEngine promptEngine, IAltPrintingProvider altPrintingProvider)
        {
            _cardProvider = cardProvider;
            _abilityProvider = abilityProvider;
            _dynamicAbilityProvider = dynamicAbilityProvider;
            _locManager = greLocManager;
            _promptEngine = promptEngine;
            _altPrintingProvider = altPrintingProvider;
        }

        public AbilityTextProvider(ICardDatabaseAdapter cdb)
            : this(cdb.CardDataProvider, cdb.AbilityDataProvider, cdb.DynamicAbilityDataProvider, cdb.GreLocProvider, cdb.PromptEngine, cdb.AltPrintingProvider) { }

        public string GetKeywordText(uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true)
        {
            // Passing 0 as the text id skips the card-specific lookup, so the text comes from the
            // ability printing, the dynamic ability or the placeholder.
            return GetAbilityText(abilityGrpId, 0u, overrideLanguageCode, formatted);
        }

        public string GetAbilityTextByCardGrpIds(IEnumerable<uint> cardGrpIds, uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true)
        {
            // Stays 0 when the sequence is empty or no card lists the ability, which makes
            // GetAbilityText start from the ability's own printing.
            uint textId = 0u;
            foreach (uint cardGrpId in cardGrpIds)
            {
                if (TryGetAbilityTextIdFromCard(cardGrpId, abilityGrpId, out var abilityTextId))
                {
                    textId = abilityTextId;
                    // The first card in enumeration order that lists the ability decides. Later
                    // cards are not checked, even if the id found was 0.
                    break;
                }
            }
            return GetAbilityText(abilityGrpId, textId, overrideLanguageCode, formatted);
        }

        private bool TryGetAbilityTextIdFromCard(uint cardGrpId, uint abilityGrpId, out uint abilityTextId)
        {
            CardPrintingRecord cardRecord = _cardProvider.GetCardRecordById(cardGrpId);
            // A record whose GrpId differs from the requested id is not used, so an id the
            // provider does not resolve yields false.
            if (cardRecord.GrpId == cardGrpId)
            {
                // Visible abilities are searched before hidden ones, and a match in either list
                // ends the search.
                foreach ((uint recordedAbilityGrpId, uint recordedAbilityTextId) in cardRecord.AbilityIds)
                {
                    if (recordedAbilityGrpId == abilityGrpId)
                    {
                        // A nonzero per-card text id wins, while 0 means the ability's default
                        // text id is read from the ability record. The result can still be 0, and
                        // then GetAbilityText falls through to its later sources.
                        abilityTextId = ((recordedAbilityTextId != 0) ? recordedAbilityTextId : _abilityProvider.GetAbilityRecordById(abilityGrpId).TextId);
                        return true;
                    }
                }
                foreach ((uint recordedAbilityGrpId2, uint recordedAbilityTextId2) in cardRecord.HiddenAbilityIds)
                {
                    if (recordedAbilityGrpId2 == abilityGrpId)
                    {
                        abilityTextId = ((recordedAbilityTextId2 != 0) ? recordedAbilityTextId2 : _abilityProvider.GetAbilityRecordById(abilityGrpId).TextId);
                        return true;
                    }
                }
            }
            abilityTextId = 0u;
            return false;
        }

        /// <summary>
        /// Each stage runs only while the text so far is null or empty, so an empty localized
        /// string counts as missing and the next stage is tried. Example: id 1234 with no card
        /// text, no printing text and no dynamic ability gives "Ability #1234".
        /// </summary>
        private string GetAbilityText(uint abilityGrpId, uint abilityTextId, string overrideLanguageCode = null, bool formatted = true)
        {
            string abilityText = null;
            if (abilityTextId != 0)
            {
                abilityText = GetLocalizedText(_locManager, abilityTextId, overrideLanguageCode, formatted);
            }
            if (string.IsNullOrEmpty(abilityText))
            {
                AbilityPrintingData abilityPrinting = _abilityProvider.GetAbilityPrintingById(abilityGrpId);
                if (abilityPrinting != null && abilityPrinting.TextId != 0)
                {
                    abilityText = GetLocalizedText(_locManager, abilityPrinting.TextId, overrideLanguageCode, formatted);
                }
            }
            if (string.IsNullOrEmpty(abilityText))
            {
                DynamicAbilityPrintingData dynamicAbility = _dynamicAbilityProvider.GetDynamicAbilityById(abilityGrpId);
                if (dynamicAbility != null)
                {
                    string reminderText = dynamicAbility.GetLocalizedText(_locManager, _promptEngine);
                    // Dynamic text does not pass through GetLocalizedText, so the same mana
                    // conversion is applied here to match the other stages.
                    abilityText = (formatted ? ManaUtilities.ConvertManaSymbols(reminderText, "SpriteSheet_ManaIcons", "#FFFFFF") : reminderText);
                }
            }
            if (string.IsNullOrEmpty(abilityText))
            {
                if (abilityGrpId == 0)
                {
                    // Id 0 yields a single space rather than a label, so this method never returns
                    // null or empty.
                    abilityText = " ";
                }
                else
                {
                    abilityText = $"Ability #{abilityGrpId}";
                }
            }
            return abilityText;
        }

        public uint GetCardAbilityGrpId(uint grpId, string skinCode)
        {
            // Returns the alternate printing's own grpId taken from the out value. A null or empty
            // skin code, or no alternate, gives back grpId unchanged.
            if (!string.IsNullOrEmpty(skinCode) && AltPrintingUtilities.FindAlternatePrinting(grpId, skinCode, _cardProvider, _altPrintingProvider, out var _, out var altPrintingGrpId))
            {
                return altPrintingGrpId;
            }
            return grpId;
        }

        internal static string GetLocalizedText(IGreLocProvider locManager, uint locId, string overrideLanguageCode = null, bool formatted = true)
        {
            // The formatted flag is handed to the loc provider as well as deciding whether the
            // mana conversion below runs.
            string localizedText = locManager.GetLocalizedText(locId, overrideLanguageCode, formatted);
            if (!formatted)
            {
                return localizedText;
            }
            return ManaUtilities.ConvertManaSymbols(localizedText, "SpriteSheet_ManaIcons", "#FFFFFF");
        }
    }
}
