/*
 * Diffs the qualifications affecting one player between snapshots. It yields an added event for
 * each qualification only in the new list, then a removed event for each only in the old list,
 * keyed to the new player's id. When ContainSame finds both lists match under the comparer,
 * nothing is yielded.
 */
using System.Linq;
using Alvivik.Mtga.Extensions;
using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public class PlayerQualificationEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		/// <summary>
		/// One shared comparer decides equality for the ContainSame check and for both membership
		/// tests. This way "same" means the same thing in all three places, and a qualification the
		/// comparer treats as equal never yields an event.
		/// </summary>
		private static PlayerQualificationDataEqualityComparer _qualificationComparer = new PlayerQualificationDataEqualityComparer();

		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (!newPlayer.AffectedByQualifications.ContainSame(oldPlayer.AffectedByQualifications, _qualificationComparer))
			{
				foreach (QualificationData qualification in newPlayer.AffectedByQualifications)
				{
					if (!oldPlayer.AffectedByQualifications.Contains(qualification, _qualificationComparer))
					{
						yield return new UpdateQualificationEvent
						{
							AffectedId = newPlayer.InstanceId,
							Qualification = qualification,
							Removed = false
						};
					}
				}
				foreach (QualificationData qualification2 in oldPlayer.AffectedByQualifications)
				{
					if (!newPlayer.AffectedByQualifications.Contains(qualification2, _qualificationComparer))
					{
						yield return new UpdateQualificationEvent
						{
							AffectedId = newPlayer.InstanceId,
							Qualification = qualification2,
							Removed = true
						};
					}
				}
			}
		}
	}
}
