/// <summary>
/// A player's seat relative to the local player; Invalid is zero.
/// </summary>
public enum GREPlayerNum
{
	Invalid,
	LocalPlayer,
	Opponent,
	Teammate
}
