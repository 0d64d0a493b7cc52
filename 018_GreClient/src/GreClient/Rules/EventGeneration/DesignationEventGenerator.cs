/*
 * Yields one DesignationChangedEvent per designation a card gained or lost, under the new card's
 * instance id; Removed is worked out by whether the new card still holds the designation.
 */
using System.Collections.Generic;
using System.Linq;

namespace GreClient.Rules.EventGeneration
{
	public class DesignationEventGenerator : IEntityEventGenerator<MtgCardInstance>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgCardInstance oldCard, MtgCardInstance newCard)
		{
			foreach (DesignationData designation in UpdatedDesignations(oldCard.Designations, newCard.Designations))
			{
				yield return new DesignationChangedEvent { EntityId = newCard.InstanceId, Designation = designation, Removed = !newCard.Designations.Contains(designation) };
			}
		}

		/// <summary>
		/// The designations gained, then those lost.
		/// </summary>
		public static IEnumerable<DesignationData> UpdatedDesignations(IReadOnlyList<DesignationData> oldDesignations, IReadOnlyList<DesignationData> newDesignations)
		{
			// Except uses the default equality of DesignationData and drops duplicates; old {A, B}
			// and new {B, C} give C and then A.
			return newDesignations.Except(oldDesignations).Concat(oldDesignations.Except(newDesignations));
		}
	}
}
