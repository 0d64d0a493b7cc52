/*
 * Who plays first; Random is the zero default, written to JSON as "Random".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Match;

[JsonConverter(typeof(StringEnumConverter))]
public enum PlayFirst
{
	Random,
	Challenger,
	Opponent
}
