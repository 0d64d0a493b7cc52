/*
 * Session response with session id, attached flag, player conditions and advancement, a chat app
 * id and a last-detach time that is null when unset.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor;

public class FrontDoorSessionResp
{
	public string SessionId;

	public bool Attached;

	public PlayerConditions PlayerConditions;

	public PlayerAdvancement PlayerAdvancement;

	public string ExternalChatAppId;

	public DateTime? LastDetach;
}
