/// <summary>
/// Tells a challenge apart from a tournament, Challenge being zero.
/// </summary>
public enum EChallengeType
{
	Challenge,
	Tournament
}
