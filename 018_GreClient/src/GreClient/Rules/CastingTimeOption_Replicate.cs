/*
 * Reads only the minimum and maximum of a replicate option's numeric input and prepares a response
 * set to the minimum. SubmitValue overwrites that count and submits it without checking it against
 * Min or Max.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_Replicate : BaseUserRequest
	{
		public readonly uint Min;

		public readonly uint Max;

		public CastingTimeOption_Replicate(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(inMsg)
		{
			NumericInputReq numericInputReq = option.NumericInputReq;
			Min = numericInputReq.MinValue;
			Max = numericInputReq.MaxValue;
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = option.CtoId,
					CastingTimeOptionType = option.CastingTimeOptionType,
					NumericInputResp = new NumericInputResp
					{
						NumericInputValue = numericInputReq.MinValue
					}
				}
			};
		}

		public void SubmitValue(uint value)
		{
			_outboundMessage.CastingTimeOptionsResp.CastingTimeOptionResp.NumericInputResp.NumericInputValue = value;
			Submit();
		}
	}
}
