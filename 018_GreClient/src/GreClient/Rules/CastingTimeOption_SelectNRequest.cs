/*
 * Wraps a casting-time option whose choice is made through a nested SelectNRequest built from the
 * same inbound message. The UI drives that child request. When the child submits, OnChildSubmit
 * either cancels this request or moves the child's SelectNResp into this request's prepared
 * response and submits it. That response already carries the option's CtoId and type.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_SelectNRequest : BaseUserRequest
	{
		public readonly uint Affector;

		public readonly uint Affected;

		public readonly uint GrpId;

		public readonly bool IsRequired;

		public readonly SelectNRequest SelectNRequest;

		public CastingTimeOption_SelectNRequest(CastingTimeOptionReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			Affector = req.AffectorId;
			Affected = req.AffectedId;
			GrpId = req.GrpId;
			IsRequired = req.IsRequired;
			SelectNRequest = new SelectNRequest(req.SelectNReq, inMsg);
			SelectNRequest.OnSubmit += OnChildSubmit;
			// Read after the child is built, so this request reports the same source as the
			// selection it wraps.
			SourceId = SelectNRequest.SourceId;
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = req.CtoId,
					CastingTimeOptionType = req.CastingTimeOptionType
				}
			};
		}

		/// <summary>
		/// Only cancel and select-N messages are forwarded; any other message type from the child
		/// is ignored.
		/// </summary>
		private void OnChildSubmit(ClientToGREMessage outMsg)
		{
			switch (outMsg.Type)
			{
			case ClientMessageType.CancelActionReq:
				Cancel();
				break;
			case ClientMessageType.SelectNresp:
				_outboundMessage.CastingTimeOptionsResp.CastingTimeOptionResp.SelectNResp = outMsg.SelectNResp;
				Submit();
				break;
			}
		}
	}
}
