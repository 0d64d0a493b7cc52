/*
 * Client for gathering operations on the front door connection. Each method forwards its request
 * unchanged with a fixed command type and returns the connection's promise, typed to the reply
 * that command is expected to produce. The wrapper does no validation, caching or retries. Its
 * only state is the connection passed in at construction, so calls can come in any order.
 */
using System.Collections.Generic;
using Google.Protobuf.WellKnownTypes;
using MTGA.FrontDoorConnection;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class GatheringServiceWrapper : IGatheringServiceWrapper
    {
        /// <summary>
        /// Every request goes through this connection; the wrapper never replaces it.
        /// </summary>
        private readonly IFrontDoorConnection _fdc;

        /// <summary>
        /// The connection is stored as given, with no null check, so a null here fails only on the
        /// first request.
        /// </summary>
        public GatheringServiceWrapper(IFrontDoorConnection fdcAws)
        {
            _fdc = fdcAws;
        }

        /// <summary>
        /// Create, Join, JoinByInviteCode, Close and Exit resolve to the gathering's full status,
        /// which the caller can use to refresh its view.
        /// </summary>
        public Promise<GatheringStatusResp> Create(GatheringCreateReqV2 req)
        {
            return _fdc.SendMessage<GatheringStatusResp>(CmdType.GatheringCreateV2, req);
        }

        public Promise<GatheringStatusResp> Join(GatheringJoinReq req)
        {
            return _fdc.SendMessage<GatheringStatusResp>(CmdType.GatheringJoin, req);
        }

        public Promise<List<Gathering>> ReconnectAll()
        {
            // Takes no request, so a protobuf null Value is sent as the payload; the reply is a
            // list covering each gathering the player can rejoin.
            return _fdc.SendMessage<List<Gathering>>(CmdType.GatheringReconnectAll, (object)Value.ForNull());
        }

        public Promise<GatheringStatusResp> Close(GatheringCloseReq req)
        {
            return _fdc.SendMessage<GatheringStatusResp>(CmdType.GatheringClose, req);
        }

        public Promise<GatheringStatusResp> Exit(GatheringExitReq req)
        {
            return _fdc.SendMessage<GatheringStatusResp>(CmdType.GatheringExit, req);
        }

        /// <summary>
        /// Invite, Kick, metadata and role changes resolve only to a BoolValue result flag, not to
        /// a new status.
        /// </summary>
        public Promise<BoolValue> Invite(GatheringInviteReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringInvite, req);
        }

        public Promise<BoolValue> Kick(GatheringKickReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringKick, req);
        }

        public Promise<BoolValue> UpdateMetadata(GatheringUpdateMetadataReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringUpdateMetadata, req);
        }

        public Promise<BoolValue> AssignRole(GatheringAssignRoleReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringAssignRole, req);
        }

        public Promise<BoolValue> RemoveRole(GatheringRemoveRoleReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringRemoveRole, req);
        }

        /// <summary>
        /// The new code comes back inside a StringValue, so callers read its Value property.
        /// </summary>
        public Promise<StringValue> GenerateInviteCode(GatheringGenerateInviteCodeReq req)
        {
            return _fdc.SendMessage<StringValue>(CmdType.GatheringGenerateInviteCode, req);
        }

        public Promise<BoolValue> ClearInviteCode(GatheringClearInviteCodeReq req)
        {
            return _fdc.SendMessage<BoolValue>(CmdType.GatheringClearInviteCode, req);
        }

        public Promise<GatheringStatusResp> JoinByInviteCode(GatheringJoinByInviteCodeReq req)
        {
            return _fdc.SendMessage<GatheringStatusResp>(CmdType.GatheringJoinByInviteCode, req);
        }
    }
}
