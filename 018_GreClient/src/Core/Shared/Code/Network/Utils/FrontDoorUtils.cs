/*
 * Sends a front door request in whichever wire format the connection's killswitch allows and wraps
 * the pending reply. GetResponse sends a default-constructed request of the JSON or protobuf type
 * depending on IsBinaryMessagingDisabled, records the chosen format, and fills only the matching
 * promise; FrontDoorResponseBridge.IsDone reads that format to poll the right promise.
 */
using Google.Protobuf;
using MTGA.FrontDoorConnection;
using SelbeRel.Enums.System;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Core.Shared.Code.Network.Utils
{
	public class FrontDoorResponseBridge<TJsonResponse, TBinaryResponse>
	{
		public SerializationFormat SerializationFormat;
		public Promise<TJsonResponse> JsonResponse;
		public Promise<TBinaryResponse> BinaryResponse;

		/// <summary>
		/// The promise for the other format stays null, so callers must check SerializationFormat
		/// before reading either response.
		/// </summary>
		public bool IsDone => SerializationFormat == SerializationFormat.Json ? JsonResponse.IsDone : BinaryResponse.IsDone;
	}

	public static class FrontDoorUtils
	{
		public static FrontDoorResponseBridge<TJsonResponse, TBinaryResponse> GetResponse
			<TJsonRequest, TBinaryRequest, TJsonResponse, TBinaryResponse>
			(
				FrontDoorConnectionAWS fdc, 
				CmdType cmdType
			) 
			where TJsonRequest : new()
			where TBinaryRequest : IMessage<TBinaryRequest>, new()
			where TBinaryResponse : IMessage<TBinaryResponse>, new()
		{
			var bridgeResponse = new FrontDoorResponseBridge<TJsonResponse, TBinaryResponse>();
			if(fdc.Killswitch.IsBinaryMessagingDisabled)
			{
				bridgeResponse.SerializationFormat = SerializationFormat.Json;
				bridgeResponse.JsonResponse = fdc.SendMessage<TJsonResponse>(cmdType, new TJsonRequest());
			}
			else
			{
				bridgeResponse.SerializationFormat = SerializationFormat.Protobuf;
				bridgeResponse.BinaryResponse = fdc.SendMessage<TBinaryResponse>(cmdType, new TBinaryRequest());
			}

			return bridgeResponse;
		}
	}
}
