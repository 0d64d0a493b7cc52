/*
 * For each visible card with a Prepared designation that names a prepared copy which is also
 * visible, links the card and that copy to each other with Referencing entries in ReferenceMap.
 */
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class DesignationReferenceHandler : ICardReferenceHandler
	{
		public void SetupReferences(MtgGameState gameState)
		{
			foreach (uint visibleCardId in gameState.VisibleCards.Keys)
			{
				MtgCardInstance visibleCard = gameState.VisibleCards[visibleCardId];
				DesignationData designationData = visibleCard.Designations.Find((DesignationData x) => x.Type == Designation.Prepared);
				if (designationData.PreparedCopyInstanceId.HasValue && gameState.VisibleCards.TryGetValue(designationData.PreparedCopyInstanceId.Value, out var designationOriginCard))
				{
					// The link is added in both directions, so a reference lookup on either card
					// finds the other one.
					gameState.ReferenceMap.Add(designationOriginCard.InstanceId, ReferenceMap.ReferenceType.Referencing, visibleCard.InstanceId);
					gameState.ReferenceMap.Add(visibleCard.InstanceId, ReferenceMap.ReferenceType.Referencing, designationOriginCard.InstanceId);
				}
			}
		}
	}
}
