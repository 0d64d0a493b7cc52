/*
 * Lists match results, kept in JSON by name; an unset value is InProgress.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.Tournament
{
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum TournamentMatchResult
	{
		InProgress = 0,
		Win,
		Loss,
		Draw,
	}
}
