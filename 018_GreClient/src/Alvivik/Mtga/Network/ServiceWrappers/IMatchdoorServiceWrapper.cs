/*
 * Registers and unregisters callbacks for forced drops, challenge mismatch drops, match creation,
 * connect failure and auth failure; also fetches match results and drops from a match queue.
 */
using System;
using System.Threading.Tasks;
using SelbeRel.Enums.System;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IMatchdoorServiceWrapper
	{
		void RegisterOnForcedDrop(Action<string> callback);

		void UnregisterOnForcedDrop(Action<string> callback);

		void RegisterOnChallengeForcedDrop(Action<EDirectChallengeMismatch[]> callback);

		void UnregisterOnChallengeForcedDrop(Action<EDirectChallengeMismatch[]> callback);

		void RegisterOnMatchCreated(Action<NewMatchCreatedConfig> callback);

		void UnregisterOnMatchCreated(Action<NewMatchCreatedConfig> callback);

		void RegisterOnConnectFailed(Action<string> callback);

		void UnregisterOnConnectFailed(Action<string> callback);

		void RegisterOnAuthFailed(Action<ServerErrors, string> callback);

		void UnregisterOnAuthFailed(Action<ServerErrors, string> callback);

		/// <summary>
		/// Returns a Task rather than the Promise that DropFromMatchQueue uses, so callers handle
		/// it with async/await.
		/// </summary>
		Task<PostMatchClientUpdate> GetMatchResults(string eventName, string matchId);

		Promise<string> DropFromMatchQueue(string eventId);
	}
}
