using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace SelbeRel.Enums.Event;

/// <summary>
/// Written by name to JSON; a rename breaks readers that still use the old name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum ActiveState
{
    Active,
    NotActive,
    ForceActive // Event should be fully active, even though player has not done skip/win-loss prerequisite
}
