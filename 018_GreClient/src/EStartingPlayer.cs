/// <summary>
/// Whether the starting player is random or a player's choice.
/// </summary>
public enum EStartingPlayer
{
	Random,
	PlayerChoice
}
