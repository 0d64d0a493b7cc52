/*
 * Wraps one modal casting-time option. The constructor copies the selection limits, the ability
 * group id, the selections already made and the group ids of the offered and excluded modes. It
 * then prepares a response with the same CtoId and option type and an empty modal answer.
 * SubmitModal fills that answer with the chosen group ids and submits it.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_ModalRequest : BaseUserRequest
	{
		public readonly bool IsRequired;

		public readonly bool RepeatSelectionAllowed;

		public readonly uint Min;

		public readonly uint Max;

		public readonly uint AbilityGrpId;

		public readonly List<uint> OtherSelection;

		public IReadOnlyList<uint> ModalOptions { get; private set; }

		public IReadOnlyList<uint> ExcludedOptions { get; private set; }

		/// <summary>
		/// Keeps the raw request so callers can read fields that are not copied into properties
		/// here.
		/// </summary>
		public ModalReq ModalRequest { get; private set; }

		public CastingTimeOption_ModalRequest(CastingTimeOptionReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			SourceId = req.AffectorId;
			IsRequired = req.IsRequired;
			RepeatSelectionAllowed = req.ModalReq.RepeatedSelectAllowed;
			Min = req.ModalReq.MinSel;
			Max = req.ModalReq.MaxSel;
			AbilityGrpId = req.ModalReq.AbilityGrpId;
			OtherSelection = new List<uint>(req.ModalReq.OtherSel);
			ModalRequest = req.ModalReq;
			List<ModalOption> modalOptions = new List<ModalOption>(req.ModalReq.ModalOptions);
			// Only each mode's GrpId is kept, in the order the message lists them.
			ModalOptions = modalOptions.ConvertAll((ModalOption x) => x.GrpId);
			List<ModalOption> excludedOptions = new List<ModalOption>(req.ModalReq.ExcludedOptions);
			ExcludedOptions = excludedOptions.ConvertAll((ModalOption x) => x.GrpId);
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = req.CtoId,
					CastingTimeOptionType = req.CastingTimeOptionType,
					ChooseModalResp = new ChooseModalResp()
				}
			};
		}

		public void SubmitModal(IEnumerable<uint> grpIds)
		{
			CastingTimeOptionResp castingTimeOptionResp = _outboundMessage.CastingTimeOptionsResp.CastingTimeOptionResp;
			// Clearing first makes repeated calls replace the earlier choice instead of appending
			// to it. Min, Max and the offered modes are not checked here.
			castingTimeOptionResp.ChooseModalResp.GrpIds.Clear();
			castingTimeOptionResp.ChooseModalResp.GrpIds.AddRange(grpIds);
			Submit();
		}
	}
}
