/*
 * Records the affector, affected object and group id of a timing-permission option. It prepares a
 * response that holds only the option's CtoId and type. SubmitFlash sends that response as it is,
 * because accepting the permission needs no further data.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_TimingPermissionRequest : BaseUserRequest
	{
		public readonly uint AffectorId;

		public readonly uint AffectedId;

		public readonly uint GrpId;

		public readonly List<ManaRequirement> ManaCost;

		public readonly AutoTapSolution Solution;

		public CastingTimeOption_TimingPermissionRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(inMsg)
		{
			// The affector id doubles as the request's SourceId.
			SourceId = option.AffectorId;
			AffectorId = option.AffectorId;
			AffectedId = option.AffectedId;
			GrpId = option.GrpId;
			ManaCost = new List<ManaRequirement>();
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = option.CtoId,
					CastingTimeOptionType = option.CastingTimeOptionType
				}
			};
		}

		public void SubmitFlash()
		{
			Submit();
		}
	}
}
