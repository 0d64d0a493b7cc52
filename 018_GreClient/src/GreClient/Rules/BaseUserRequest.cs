using System;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// One request of the rules engine that the user answers. It keeps the engine's message and the
	/// reply it builds: a subclass fills the reply, and Submit hands it to whoever listens on OnSubmit
	/// (the connection, or a parent request that wraps it). The reply answers the request's message id
	/// at the request's game state, from the seat the request was sent to.
	/// </summary>
	public abstract class BaseUserRequest
	{
		protected readonly GREToClientMessage _request;

		protected readonly ClientToGREMessage _outboundMessage;

		/// <summary>
		/// The object the request is about (the card or ability asking), 0 when none.
		/// </summary>
		public uint SourceId { get; protected set; }

		/// <summary>
		/// The request this one is a part of, which answers the engine in its place.
		/// </summary>
		public BaseUserRequest ParentRequest { get; set; }

		public event Action<ClientToGREMessage> OnSubmit;

		protected BaseUserRequest(GREToClientMessage request)
		{
			_request = request;
			_outboundMessage = new ClientToGREMessage
			{
				SystemSeatId = request.SystemSeatIds.Count > 0 ? request.SystemSeatIds[0] : 0,
				GameStateId = request.GameStateId,
				RespId = request.MsgId
			};
		}

		public void Submit()
		{
			OnSubmit?.Invoke(_outboundMessage);
		}

		/// <summary>
		/// Backs out of the action this request is part of.
		/// </summary>
		public void Cancel()
		{
			var cancel = Reply(ClientMessageType.CancelActionReq);
			cancel.CancelActionReq = new CancelActionReq();
			OnSubmit?.Invoke(cancel);
		}

		/// <summary>
		/// Takes back the last choice made for the action this request is part of.
		/// </summary>
		public void Undo()
		{
			OnSubmit?.Invoke(Reply(ClientMessageType.UndoReq));
		}

		private ClientToGREMessage Reply(ClientMessageType type)
		{
			return new ClientToGREMessage { SystemSeatId = _outboundMessage.SystemSeatId, GameStateId = _outboundMessage.GameStateId, RespId = _outboundMessage.RespId, Type = type };
		}
	}
}
