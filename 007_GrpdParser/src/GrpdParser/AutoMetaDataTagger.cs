/*
 * Adds to an existing list of TagMappings the card, title and ability ids whose tags can be worked
 * out from the data. A static constructor fills a fixed list of taggers. AddAutomaticMappings asks
 * each tagger about every card and ability from the providers and merges each match into the
 * mapping for that tagger's tag through UpdateTagMapping. Mappings are only extended: a tag with
 * no entry in the list gets nothing. The return value reports whether any id was added.
 */
using GreClient.CardData;
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GrpdParser
{
    /// <summary>
    /// This class provides bespoke support for automatically applying MetaDataTags to cards and abilities that can calculate that as opposed to needing somethign hard-coded in the config files.
    /// </summary>
    public static class AutoMetaDataTagger
    {
        /// <summary>
        /// Filled once at type initialization with two taggers, ProtectionReferenceTagger and then
        /// ProtectionFromColorTagger.
        /// </summary>
        private static readonly IReadOnlyList<IAutoTagger> AutoTaggers;

        private interface IAutoTagger
        {
            MetaDataTag Tag { get; }
            bool CanTagCardGrpId(CardPrintingData card);
            bool CanTagCardTitleId(CardPrintingData card);
            bool CanTagAbilityId(AbilityPrintingData ability);
        }

        static AutoMetaDataTagger()
        {
            var autoTaggers = new List<IAutoTagger>();
            autoTaggers.Add(new ProtectionReferenceTagger());
            autoTaggers.Add(new ProtectionFromColorTagger());
            AutoTaggers = autoTaggers;
        }
        public static bool AddAutomaticMappings(List<TagMapping> allMappings, ICardDataProvider cardProvider, IAbilityDataProvider abilityProvider)
        {
            // With no taggers, the providers are never enumerated.
            if (AutoTaggers.Count == 0)
                return false;

            bool updated = false;

            foreach (var grpId in cardProvider.GetCardIds())
            {
                var card = cardProvider.GetCardPrintingById(grpId);
                foreach (var autoTagger in AutoTaggers)
                {
                    if (autoTagger.CanTagCardGrpId(card))
                    {
                        // The non-short-circuit | makes UpdateTagMapping run even after updated is
                        // already true; || would skip every later addition.
                        updated = updated | UpdateTagMapping(allMappings, autoTagger.Tag, card.GrpId);
                    }
                    if (autoTagger.CanTagCardTitleId(card))
                    {
                        updated = updated | UpdateTagMapping(allMappings, autoTagger.Tag, titleId: card.TitleId);
                    }
                }
            }

            foreach (var abilityId in abilityProvider.GetAbilityIds())
            {
                var ability = abilityProvider.GetAbilityPrintingById(abilityId);
                foreach (var autoTagger in AutoTaggers)
                {
                    if (autoTagger.CanTagAbilityId(ability))
                    {
                        updated = updated | UpdateTagMapping(allMappings, autoTagger.Tag, abilityId: ability.Id);
                    }
                }
            }
            return updated;
        }

        /// <summary>
        /// For anything interacting with serialized mappings, all of the arrays here basically need to be immutable.
        /// Only way to update the existing mappings is to replace the refs in the mappings array.
        /// </summary>
        /// <returns> Whether the value was updated </returns>
        private static bool UpdateTagMapping(List<TagMapping> allMappings, MetaDataTag tag, uint? cardId = null, uint? titleId = null, uint? abilityId = null)
        {
            // Finds the first mapping whose parsed Tag equals the requested tag.
            int index = allMappings.FindIndex(tag, (map, t) => map.Tag == t);
            if (index > -1)
            {
                var mapping = allMappings[index];
                var abilityIds = mapping.AbilityIds;
                var grpIds = mapping.GrpIds;
                var titleIds = mapping.TitleIds;
                bool updateIndex = false;
                // The else-if chain handles one id kind per call, which matches how
                // AddAutomaticMappings passes exactly one of them.
                if (cardId != null && !grpIds.Contains(cardId.Value))
                {
                    // Append with ToArray builds a new array one longer instead of changing the
                    // existing one.
                    grpIds = grpIds.Append(cardId.Value).ToArray();
                    updateIndex = true;
                }
                else if (titleId != null && !titleIds.Contains(titleId.Value))
                {
                    titleIds = titleIds.Append(titleId.Value).ToArray();
                    updateIndex = true;
                }
                else if (abilityId != null && !abilityIds.Contains(abilityId.Value))
                {
                    abilityIds = abilityIds.Append(abilityId.Value).ToArray();
                    updateIndex = true;
                }
                // The entry is replaced even when nothing changed; only updateIndex reports a real
                // addition.
                allMappings[index] = new TagMapping(mapping.TagName, abilityIds, grpIds, titleIds);
                return updateIndex;
            }
            return false;
        }

        private class ProtectionReferenceTagger : IAutoTagger
        {
            public MetaDataTag Tag => MetaDataTag.ProtectionFromReference;

            public bool CanTagAbilityId(AbilityPrintingData ability)
            {
                // Either test is enough. The second compares enum names as text, so any referenced
                // ability type whose name starts with "ProtectionFrom" counts.
                if (ability.ReferencedAbilities.ContainsAbilityWithBaseId(21))
                    return true;
                return ability.ReferencedAbilityTypes.Exists(x => x.ToString().StartsWith("ProtectionFrom"));
            }

            public bool CanTagCardGrpId(CardPrintingData card)
            {
                // This tagger never tags cards by grpId or title; only abilities.
                return false;
            }

            public bool CanTagCardTitleId(CardPrintingData card)
            {
                return false;
            }
        }

        private class ProtectionFromColorTagger : IAutoTagger
        {
            public MetaDataTag Tag => MetaDataTag.ProtectionFromEachColor;

            public bool CanTagAbilityId(AbilityPrintingData ability)
            {
                // All five ids must be present; an ability that references only four of them is
                // not tagged.
                return ability.ReferencedAbilityIds.Contains(185u /* Abilities for ProtectionFromWhite */) &&
                  ability.ReferencedAbilityIds.Contains(186u /* Abilities for ProtectionFromBlue */) &&
                  ability.ReferencedAbilityIds.Contains(187u /* Abilities for ProtectionFromBlack */) &&
                  ability.ReferencedAbilityIds.Contains(188u /* Abilities for ProtectionFromRed */) &&
                  ability.ReferencedAbilityIds.Contains(189u /* Abilities for ProtectionFromGreen */);
            }

            public bool CanTagCardGrpId(CardPrintingData card)
            {
                return false;
            }

            public bool CanTagCardTitleId(CardPrintingData card)
            {
                return false;
            }
        }
    }
}
