/*
 * Diffs suspend-like data between two states by Id. It yields removed events carrying only the id,
 * then updated events, then created events. A null new state yields nothing, and a null old state
 * reports every new entry as created. For example, old ids [1, 2] against new ids [2, 3] yield
 * removed 1, updated 2 and created 3.
 */
using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public static class SuspendLikeEventGenerator
	{
		public static IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
		{
			if (newState == null)
			{
				yield break;
			}
			if (oldState == null)
			{
				foreach (SuspendLikeData item in newState.SuspendLikeInfo)
				{
					yield return new SuspendLikeInfoCreated(item);
				}
				yield break;
			}
			IReadOnlyList<SuspendLikeData> oldSuspendLikes = oldState.SuspendLikeInfo;
			IReadOnlyList<SuspendLikeData> newSuspendLikes = newState.SuspendLikeInfo;
			foreach (SuspendLikeData item2 in Removed(oldSuspendLikes, newSuspendLikes))
			{
				yield return new SuspendLikeInfoRemoved(item2.Id);
			}
			foreach (SuspendLikeData item3 in Updated(oldSuspendLikes, newSuspendLikes))
			{
				yield return new SuspendLikeInfoUpdated(item3);
			}
			foreach (SuspendLikeData item4 in Added(oldSuspendLikes, newSuspendLikes))
			{
				yield return new SuspendLikeInfoCreated(item4);
			}
		}

		/// <summary>
		/// This is a nested scan that breaks at the first matching id, so it yields each old entry
		/// at most once.
		/// </summary>
		private static IEnumerable<SuspendLikeData> Removed(IEnumerable<SuspendLikeData> oldSuspendLikes, IEnumerable<SuspendLikeData> newSuspendLikes)
		{
			foreach (SuspendLikeData oldSuspendLike in oldSuspendLikes)
			{
				bool isMissing = true;
				foreach (SuspendLikeData newSuspendLike in newSuspendLikes)
				{
					if (newSuspendLike.Id == oldSuspendLike.Id)
					{
						isMissing = false;
						break;
					}
				}
				if (isMissing)
				{
					yield return oldSuspendLike;
				}
			}
		}

		/// <summary>
		/// Yields every new entry whose id also appears in the old list, whether or not its
		/// contents changed. Without a break, an id that appears twice in the old list is yielded
		/// twice.
		/// </summary>
		private static IEnumerable<SuspendLikeData> Updated(IEnumerable<SuspendLikeData> oldSuspendLikes, IEnumerable<SuspendLikeData> newSuspendLikes)
		{
			foreach (SuspendLikeData newSuspendLike in newSuspendLikes)
			{
				foreach (SuspendLikeData oldSuspendLike in oldSuspendLikes)
				{
					if (newSuspendLike.Id == oldSuspendLike.Id)
					{
						yield return newSuspendLike;
					}
				}
			}
		}

		/// <summary>
		/// This is the mirror of Removed: a new entry is yielded only when no old entry shares its
		/// id.
		/// </summary>
		private static IEnumerable<SuspendLikeData> Added(IEnumerable<SuspendLikeData> oldSuspendLikes, IEnumerable<SuspendLikeData> newSuspendLikes)
		{
			foreach (SuspendLikeData newSuspendLike in newSuspendLikes)
			{
				bool isNew = true;
				foreach (SuspendLikeData oldSuspendLike in oldSuspendLikes)
				{
					if (oldSuspendLike.Id == newSuspendLike.Id)
					{
						isNew = false;
						break;
					}
				}
				if (isNew)
				{
					yield return newSuspendLike;
				}
			}
		}
	}
}
