/// <summary>
/// Rank tiers from Beginner at 0 to Mythic at 7; None is -1.
/// </summary>
public enum ERankingClassType
{
	None = -1,
	Beginner = 0,
	Bronze = 1,
	Silver = 2,
	Gold = 3,
	Platinum = 4,
	Diamond = 5,
	Master = 6,
	Mythic = 7
}
