/*
 * Copies linked info from each delayed trigger's parent card onto the trigger: the parent's title
 * loc ids, its linked text, and each LinkedTo reference, which is added again with the trigger as
 * its source. Triggers whose parent can't be found are skipped.
 */
using System.Collections.Generic;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class DelayedTriggerReferenceHandler : ICardReferenceHandler
	{
		/// <summary>
		/// The same set is passed by ref to GetReferences for every trigger, as its output buffer.
		/// </summary>
		private HashSet<ReferenceMap.Reference> _references = new HashSet<ReferenceMap.Reference>();

		public void SetupReferences(MtgGameState gameState)
		{
			foreach (MtgCardInstance delayedTrigger in gameState.DelayedTriggers)
			{
				if (!gameState.TryGetCard(delayedTrigger.ParentId, out var parentCard))
				{
					continue;
				}
				delayedTrigger.LinkedInfoTitleLocIds.UnionWith(parentCard.LinkedInfoTitleLocIds);
				delayedTrigger.LinkedInfoText.AddRange(parentCard.LinkedInfoText);
				if (gameState.ReferenceMap.GetReferences(parentCard.InstanceId, ReferenceMap.ReferenceType.LinkedTo, 0u, ref _references))
				{
					foreach (ReferenceMap.Reference reference in _references)
					{
						gameState.ReferenceMap.Add(delayedTrigger.InstanceId, ReferenceMap.ReferenceType.LinkedTo, reference.B);
					}
				}
			}
		}
	}
}
