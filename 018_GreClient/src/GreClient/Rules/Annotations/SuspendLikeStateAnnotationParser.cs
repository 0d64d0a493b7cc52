/*
 * Adds one SuspendLikeData record to the new state per affected id whose card exists there. Each
 * record holds the annotation id, its affector as controller, the affected id and the ability
 * grpid detail.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	/// <summary>
	/// Updates the affected card's suspend-like state.
	/// </summary>
	public class SuspendLikeStateAnnotationParser : IAnnotationStateParser
	{
		public const string DETAIL_ABILITY_GRPID = "abilityGrpid";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			uint sourceId = ai.Id;
			uint controllerId = ai.AffectorId;
			uint abilityGrpId = (uint)ai.GetInt32Detail(DETAIL_ABILITY_GRPID);
			foreach (uint affected in ai.AffectedIds)
			{
				MtgCardInstance card;
				// The card lookup only filters; the record stores the affected id, and the card
				// instance itself is left unchanged.
				if (newState.TryGetCard(affected, out card))
					newState.SuspendLikeInfo.Add(new SuspendLikeData(sourceId, controllerId, affected, abilityGrpId));
			}
		}
	}
}
