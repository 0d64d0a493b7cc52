/*
 * For each visible card that is attacking and has no blockers recorded yet, fills BlockedByIds
 * with every blocker whose BlockInfo lists that card among its attackers. A card that already has
 * any blocker id is left unchanged.
 */
using Alvivik.Ixrera.Gre.External.Messaging;
using System.Collections.Generic;
using GreClient.Rules;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class BlockerReferenceHandler : ICardReferenceHandler
	{
		public void SetupReferences(MtgGameState gameState)
		{
			foreach (KeyValuePair<uint, MtgCardInstance> visibleCard in gameState.VisibleCards)
			{
				MtgCardInstance cardInstance = visibleCard.Value;
				if (cardInstance.AttackState != AttackState.Attacking || cardInstance.BlockedByIds.Count != 0)
				{
					continue;
				}
				foreach (KeyValuePair<uint, BlockInfo> blocker in gameState.BlockInfo)
				{
					uint blockerId = blocker.Key;
					// The Contains check stops one blocker id from being added twice to the same
					// attacker.
					if (blocker.Value.AttackerIds.Contains(cardInstance.InstanceId) && !cardInstance.BlockedByIds.Contains(blockerId))
					{
						cardInstance.BlockedByIds.Add(blockerId);
					}
				}
			}
		}
	}
}
