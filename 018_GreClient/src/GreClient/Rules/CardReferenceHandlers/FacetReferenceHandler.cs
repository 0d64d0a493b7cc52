/*
 * Folds adventure facet objects into their parent cards. Each visible Adventure object is removed
 * from VisibleCards. If its parent is visible, the object moves to AbsorbedFacetCards, leaves its
 * own zone for the parent's zone, and takes the parent's copy flags. The object and parent are
 * cross-linked as faces, and the object's actions are appended to the parent's.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class FacetReferenceHandler : ICardReferenceHandler
	{
		/// <summary>
		/// Reused buffer for a snapshot of the ids. It is cleared on each call.
		/// </summary>
		private readonly List<uint> _visibleCardIds = new List<uint>(100);

		public void SetupReferences(MtgGameState gameState)
		{
			_visibleCardIds.Clear();
			// Snapshotting the keys is required because the loop removes entries from
			// VisibleCards, and removing from a dictionary while enumerating its keys throws.
			_visibleCardIds.AddRange(gameState.VisibleCards.Keys);
			foreach (uint id in _visibleCardIds)
			{
				MtgCardInstance card = gameState.VisibleCards[id];
				switch (card.ObjectType)
				{
				// The engine's GameObjectType of this protocol has no other facet kinds (adventure
				// facet, modal or multipart faces).
				case GameObjectType.Adventure:
				{
					// Removal happens before the parent check, so an Adventure object whose parent
					// isn't visible is dropped from VisibleCards and not stored anywhere else.
					gameState.VisibleCards.Remove(card.InstanceId);
					if (gameState.VisibleCards.TryGetValue(card.ParentId, out var parent))
					{
						gameState.AbsorbedFacetCards[card.InstanceId] = card;
						card.Parent = parent;
						// This must run before Zone is reassigned below; otherwise the removal
						// would hit the parent's zone.
						card.Zone.CardIds.Remove(card.InstanceId);
						card.Zone.VisibleCards.Remove(card);
						card.Zone = card.Parent.Zone;
						card.IsCopy = card.Parent.IsCopy;
						card.IsObjectCopy = card.Parent.IsObjectCopy;
						card.LinkedFaceInstances.Add(card.Parent);
						card.Parent.LinkedFaceInstances.Add(card);
						// The facet counts as revealed if either it or its parent was revealed.
						card.RevealedToOpponent = card.RevealedToOpponent || card.Parent.RevealedToOpponent;
						parent.Actions.AddRange(card.Actions);
					}
					break;
				}
				}
			}
		}
	}
}
