/*
 * Declares front-door messaging through two SendMessage overloads keyed by CmdType, plus an event
 * for static content notifications.
 */
using System;
using Google.Protobuf;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Unification.Models.Event;

namespace MTGA.FrontDoorConnection
{
	public interface IFrontDoorConnection
	{
		/// <summary>
		/// Takes the request as a plain object; both overloads default the request to null.
		/// </summary>
		Promise<T> SendMessage<T>(CmdType cmdType, object request = null);

		/// <summary>
		/// Used for protobuf requests; the response type must be a protobuf message with a
		/// parameterless constructor.
		/// </summary>
		Promise<TResponse> SendMessage<TResponse>(CmdType cmdType, IMessage request = null) where TResponse : IMessage<TResponse>, new();

		event Action<StaticContentResponse> OnMsg_StaticContentNotification;
	}
}
