/*
 * Lists challenge match types, numbered implicitly from DirectGame at zero; the tournament
 * variants follow the plain, brawl, limited and alchemy kinds.
 */
namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models
{
	public enum ChallengeMatchTypes
	{
		DirectGame,
		DirectGameBrawl,
		DirectGameLimited,
		DirectGameAlchemy,
		DirectGameTournamentMode,
		DirectGameTournamentLimited,
		DirectGameTournamentHistoric,
		DirectGameTournamentAlchemy,
		DirectGameTournamentExplorer,
		DirectGameTournamentTimeless
	}
}
