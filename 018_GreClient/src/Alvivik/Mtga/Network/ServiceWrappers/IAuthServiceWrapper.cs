/*
 * Authenticate returns a promise of a session response and takes an onAuthFailure callback; the
 * other members query progress, session values and last detach time, or reset.
 */
using System;
using SelbeRel.Enums.System;
using SelbeRel.Promises;
using Vellerel.Unification.Models.FrontDoor;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IAuthServiceWrapper
	{
		Promise<FrontDoorSessionResp> Authenticate(string ticket, string version, string platform, string id, Action<ServerErrors, string> onAuthFailure);

		bool IsAuthenticating();

		bool AuthenticationComplete();

		bool Authenticated();

		string SessionId();

		string ExternalChatAppId();

		DateTime? LastDetach();

		void Reset();
	}
}
