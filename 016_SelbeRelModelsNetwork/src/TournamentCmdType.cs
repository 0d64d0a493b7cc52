/*
 * Numbers tournament commands from 0 to 5, separately from CmdType's tournament entries at 2650 to
 * 2656. It has six members, with nothing named like CmdType's TournamentPlayerReadyStart.
 */
namespace SelbeRel.Models.Network
{
    public enum TournamentCmdType
    {
        /// <summary>
        /// Zero is the default of an unset field, so an omitted command reads as CreateTournament.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CreateTournament")]
        CreateTournament = 0,
        [global::Google.Protobuf.Reflection.OriginalName("JoinTournament")]
        JoinTournament = 1,
        [global::Google.Protobuf.Reflection.OriginalName("DropPlayerFromTournament")]
        DropPlayerFromTournament = 2,
        [global::Google.Protobuf.Reflection.OriginalName("GetTournamentState")]
        GetTournamentState = 3,
        [global::Google.Protobuf.Reflection.OriginalName("PlayerIsReadyReq")]
        PlayerIsReadyReq = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ReportTournamentMatchResult")]
        ReportTournamentMatchResult = 5
    }
}
