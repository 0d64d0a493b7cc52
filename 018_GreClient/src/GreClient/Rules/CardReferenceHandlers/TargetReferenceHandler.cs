/*
 * Turns target specs into references. For each spec whose affector is visible, every affected id
 * gets a Targeting entry in ReferenceMap tagged with the spec's AbilityId. Targets that resolve to
 * an entity are also added to the affector's TargetIds and Targets. Card targets additionally
 * record who targets them and any distributed amount.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class TargetReferenceHandler : ICardReferenceHandler
	{
		public void SetupReferences(MtgGameState gameState)
		{
			foreach (TargetSpec targetInfo in gameState.TargetInfo)
			{
				if (!gameState.VisibleCards.TryGetValue(targetInfo.Affector, out var cardInstance))
				{
					continue;
				}
				// An affector in Limbo is skipped unless it is an ability or a revealed card.
				if (cardInstance.Zone.Type == ZoneType.Limbo)
				{
					GameObjectType objectType = cardInstance.ObjectType;
					if (objectType != GameObjectType.Ability && objectType != GameObjectType.RevealedCard)
					{
						continue;
					}
				}
				for (int i = 0; i < targetInfo.Affected.Count; i++)
				{
					uint targetId = targetInfo.Affected[i];
					// The map entry is added before the entity lookup, so an id that doesn't
					// resolve still gets a Targeting reference.
					gameState.ReferenceMap.Add(cardInstance.InstanceId, ReferenceMap.ReferenceType.Targeting, targetId, targetInfo.AbilityId);
					if (!gameState.TryGetEntity(targetId, out var targetEntity))
					{
						continue;
					}
					if (targetEntity is MtgCardInstance targetCardInstance)
					{
						// A target card in Limbo keeps only its ReferenceMap entry: no direct
						// links in either direction.
						if (targetCardInstance.Zone.Type == ZoneType.Limbo)
						{
							continue;
						}
						cardInstance.TargetIds.Add(targetId);
						cardInstance.Targets.Add(targetEntity);
						targetCardInstance.TargetedBy.Add(cardInstance);
						targetCardInstance.TargetedByIds.Add(cardInstance.InstanceId);
						// Distributions runs parallel to Affected. For example, Affected [5, 9]
						// with Distributions [2, 1] gives card 5 the pair (affector, 2) and card 9
						// the pair (affector, 1).
						if (targetInfo.Distributions.Count > 0)
						{
							targetCardInstance.Distributions.Add(new KeyValuePair<MtgEntity, int>(cardInstance, targetInfo.Distributions[i]));
						}
					}
					else
					{
						cardInstance.TargetIds.Add(targetId);
						cardInstance.Targets.Add(targetEntity);
					}
				}
			}
		}
	}
}
