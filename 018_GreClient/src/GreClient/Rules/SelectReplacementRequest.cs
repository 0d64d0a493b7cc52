using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Several replacement effects would apply to one event; the player picks the one that applies
	/// first.
	/// </summary>
	public class SelectReplacementRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<ReplacementEffect> Replacements;

		public SelectReplacementRequest(SelectReplacementReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			Replacements = new List<ReplacementEffect>(req.Replacements);
			_outboundMessage.Type = ClientMessageType.SelectReplacementResp;
			_outboundMessage.SelectReplacementResp = new SelectReplacementResp();
		}

		public void SubmitReplacement(ReplacementEffect replacement)
		{
			_outboundMessage.SelectReplacementResp.Replacement = replacement;
			Submit();
		}
	}
}
