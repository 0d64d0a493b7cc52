/*
 * Gathers the card group ids that might own an ability on a game object, so that ability text can
 * be looked up against each of them. Both GetAbilityTextForCard overloads build this sequence with
 * GetGrpIds and hand it to GetAbilityTextByCardGrpIds. The sequence is lazy and may repeat ids.
 * Ids from an instance come first, then ids from its printing.
 */
using System.Collections.Generic;
using GreClient.CardData;
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Cards.Database
{
    public static class AbilityTextProviderExtensions
    {
        public static string GetAbilityTextForCard(this IAbilityTextProvider provider, ICardDataAdapter card, uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true)
        {
            var grpIds = GetGrpIds(provider, card);
            return provider.GetAbilityTextByCardGrpIds(grpIds, abilityGrpId, overrideLanguageCode, formatted);
        }

        public static string GetAbilityTextForCard(this IAbilityTextProvider provider, MtgCardInstance instance, uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true)
        {
            var grpIds = GetGrpIds(provider, instance);
            return provider.GetAbilityTextByCardGrpIds(grpIds, abilityGrpId, overrideLanguageCode, formatted);
        }

        /// <summary>
        /// Yields ids in this order: the instance's own mapped ids, its parent chain, the object
        /// source, the ability adders, the original cards of abilities, then the mutation parent
        /// and children. Nothing runs until the caller enumerates, and a null instance gives an
        /// empty sequence.
        /// </summary>
        public static IEnumerable<uint> GetGrpIds(this IAbilityTextProvider provider, MtgCardInstance instance)
        {
            if (instance == null)
            {
                yield break;
            }

            // For Mdfcback objects the own GrpId and BaseGrpId are skipped, so their ids come from
            // the parent and the other sources below.
            if (instance.ObjectType != GameObjectType.Mdfcback)
            {
                yield return provider.GetCardAbilityGrpId(instance.GrpId, instance.SkinCode);

                // The base id is only added when it differs, which avoids a second lookup of the
                // same card.
                if (instance.GrpId != instance.BaseGrpId)
                {
                    yield return provider.GetCardAbilityGrpId(instance.BaseGrpId, instance.BaseSkinCode);
                }
            }

            var parent = instance.Parent;
            if (parent != null)
            {
                // Recurses up the parent chain, so a parent's ids come before this object's source
                // ids.
                foreach (var id in provider.GetGrpIds(parent))
                {
                    yield return id;
                }
            }

            // Unlike the face ids, the source and adder ids are yielded as stored, without
            // GetCardAbilityGrpId mapping.
            yield return instance.ObjectSourceGrpId;

            foreach (var abilityAdder in instance.AbilityAdders)
            {
                yield return abilityAdder.SourceGrpId;
                yield return abilityAdder.AddedByGrpId;
            }

            foreach (var abilityOriginalCardGrpId in instance.AbilityOriginalCardGrpIds)
            {
                yield return abilityOriginalCardGrpId;
            }

            if (instance.MutationParent != null)
            {
                yield return provider.GetCardAbilityGrpId(instance.MutationParent.GrpId, instance.MutationParent.SkinCode);
            }

            foreach (var mutatedCard in instance.MutationChildren)
            {
                yield return provider.GetCardAbilityGrpId(mutatedCard.GrpId, mutatedCard.SkinCode);
            }
        }

        /// <summary>
        /// Instance ids come first, then the printing's GrpId and its linked template card ids;
        /// either part is skipped when it is null.
        /// </summary>
        public static IEnumerable<uint> GetGrpIds(this IAbilityTextProvider provider, ICardDataAdapter cardData)
        {
            if (cardData == null)
            {
                yield break;
            }

            var card = cardData.Instance;
            var printing = cardData.Printing;

            if (card != null)
            {
                foreach (var id in provider.GetGrpIds(card))
                {
                    yield return id;
                }
            }

            if (printing != null)
            {
                yield return printing.GrpId;

                foreach (var id in cardData.Printing.LinkedAbilityTemplateCardGrpIds)
                {
                    yield return id;
                }
            }
        }
    }
}
