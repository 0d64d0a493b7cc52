/*
 * Lists player states, kept in JSON by name; an unset value is Ready.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.Tournament
{
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum TournamentPlayerState
	{
		Ready = 0,
		NotReady,
		InMatch,
		Complete,
	}
}
