/// <summary>
/// Kinds of action, cast, play, activate or turn face up, or None.
/// </summary>
public enum DisqualificationType
{
	None,
	Cast,
	Play,
	Activate,
	TurnFaceUp
}
