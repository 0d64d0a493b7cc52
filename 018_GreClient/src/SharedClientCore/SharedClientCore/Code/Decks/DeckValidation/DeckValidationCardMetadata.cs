/*
 * Builds the validation library's designer metadata from a server DTO. The non-collectible and
 * non-craftable card id lists become dictionaries keyed by card id, and the list of unreleased set
 * codes is passed through as given.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using Vellerel.Unification.Models.Event;

namespace SharedClientCore.SharedClientCore.Code.Decks.DeckValidation
{
	public class DeckValidationCardMetadata : IDesignerCardMetaData
	{
		public DeckValidationCardMetadata(DTO_CardMetadataInfo dtoCardMetadataInfo)
		{
			NonCollectible = CardIdsAsConfigDict(dtoCardMetadataInfo.NonCollectibleCardList);
			NonCraftable = CardIdsAsConfigDict(dtoCardMetadataInfo.NonCraftableCardList);
			UnreleasedSets = dtoCardMetadataInfo.UnreleasedSets;
		}
		
		public IReadOnlyDictionary<uint, CardConfig> NonCollectible { get; }
		public IReadOnlyDictionary<uint, CardConfig> NonCraftable { get; }
		public IReadOnlyList<string> UnreleasedSets { get; }

		/// <summary>
		/// Each int id becomes a CardConfig keyed by its id cast to uint; a duplicate id in the
		/// list makes ToDictionary throw.
		/// </summary>
		private static IReadOnlyDictionary<uint, CardConfig> CardIdsAsConfigDict(List<int> cardIds)
			=> cardIds.Select(id => new CardConfig(id)).ToDictionary(cc => (uint)cc.GrpId);
	}
}
