/*
 * Asynchronous gathering operations, most taking a request object. Create, join, close and exit
 * resolve to a status response. Invite, kick, metadata, role and invite-code clearing calls
 * resolve to a protobuf BoolValue, and invite-code generation to a StringValue.
 */
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IGatheringServiceWrapper
	{
		Promise<GatheringStatusResp> Create(GatheringCreateReqV2 req);

		Promise<GatheringStatusResp> Join(GatheringJoinReq req);

		/// <summary>
		/// The only call without a request object; it resolves to a plain list of gatherings rather
		/// than a status response.
		/// </summary>
		Promise<System.Collections.Generic.List<Gathering>> ReconnectAll();

		Promise<GatheringStatusResp> Close(GatheringCloseReq req);

		Promise<GatheringStatusResp> Exit(GatheringExitReq req);

		Promise<BoolValue> Invite(GatheringInviteReq req);

		Promise<BoolValue> Kick(GatheringKickReq req);

		Promise<BoolValue> UpdateMetadata(GatheringUpdateMetadataReq req);

		Promise<BoolValue> AssignRole(GatheringAssignRoleReq req);

		Promise<BoolValue> RemoveRole(GatheringRemoveRoleReq req);

		Promise<StringValue> GenerateInviteCode(GatheringGenerateInviteCodeReq req);

		Promise<BoolValue> ClearInviteCode(GatheringClearInviteCodeReq req);

		Promise<GatheringStatusResp> JoinByInviteCode(GatheringJoinByInviteCodeReq req);
	}
}
