/*
 * Reads a specialize option whose choices come from its nested SelectNReq. Each id is treated as a
 * card color, the hot ids are kept, and numeric "Cost" prompt parameters supply option group ids.
 * The constructor throws if the SelectNReq or its prompt is missing, before anything is read.
 * SubmitSpecialization answers with exactly one id, the chosen color cast back to uint.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_SpecializeRequest : BaseUserRequest
	{
		private const string PROMPT_PARAMNAME_COST = "Cost";

		public readonly uint SourceAbilityId;

		public HashSet<CardColor> SelectableColors { get; private set; } = new HashSet<CardColor>();


		public List<uint> HotIds { get; private set; } = new List<uint>();


		public List<uint> OptionGrpIds { get; private set; } = new List<uint>();


		public CastingTimeOption_SpecializeRequest(CastingTimeOptionReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			SelectNReq selectN = req.SelectNReq;
			if (selectN == null)
			{
				// Both the selection and its prompt are read below, so a missing one stops
				// construction.
				throw new ArgumentNullException("Null SelectNReq for Specialize Request");
			}
			Prompt prompt = selectN.Prompt;
			if (prompt == null)
			{
				throw new ArgumentException("Null SelectNPrompt for Specialize Request");
			}
			foreach (uint id in selectN.Ids)
			{
				// Each id is cast directly to CardColor; duplicate ids collapse into one entry in
				// the set.
				SelectableColors.Add((CardColor)id);
			}
			foreach (uint hotId in selectN.HotIds)
			{
				HotIds.Add(hotId);
			}
			foreach (PromptParameter parameter in prompt.Parameters)
			{
				// Only "Cost" parameters of numeric type are kept, and their NumberValue is read as
				// an option GrpId.
				if (parameter.ParameterName == PROMPT_PARAMNAME_COST && parameter.Type == ParameterType.Number)
				{
					OptionGrpIds.Add((uint)parameter.NumberValue);
				}
			}
			// The option's GrpId is kept as the ability being specialized.
			SourceAbilityId = req.GrpId;
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = req.CtoId,
					CastingTimeOptionType = req.CastingTimeOptionType,
					SelectNResp = new SelectNResp()
				}
			};
		}

		public void SubmitSpecialization(CardColor color)
		{
			CastingTimeOptionResp castingTimeOptionResp = _outboundMessage.CastingTimeOptionsResp.CastingTimeOptionResp;
			// Clearing first makes sure the response holds a single id even after repeated calls.
			castingTimeOptionResp.SelectNResp.Ids.Clear();
			castingTimeOptionResp.SelectNResp.Ids.Add((uint)color);
			Submit();
		}
	}
}
