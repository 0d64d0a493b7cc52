using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Asks for between MinSel and MaxSel of the listed ids (cards to discard, to put on the
	/// bottom...).
	/// </summary>
	public class SelectNRequest : BaseUserRequest
	{
		public readonly int MinSel;

		public readonly uint MaxSel;

		public readonly IReadOnlyList<uint> Ids;

		public SelectNRequest(SelectNReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			MinSel = req.MinSel;
			MaxSel = req.MaxSel;
			Ids = new List<uint>(req.Ids);
			SourceId = req.SourceId;
			_outboundMessage.Type = ClientMessageType.SelectNresp;
			_outboundMessage.SelectNResp = new SelectNResp();
		}

		/// <summary>
		/// Replaces any earlier selection; the ids are sent as given.
		/// </summary>
		public void SubmitSelection(IEnumerable<uint> ids)
		{
			_outboundMessage.SelectNResp.Ids.Clear();
			_outboundMessage.SelectNResp.Ids.AddRange(ids);
			Submit();
		}
	}
}
