/// <summary>
/// Frame color choices: Colorless, one of five colors, or Gold.
/// </summary>
public enum CardFrameKey
{
	Colorless,
	White,
	Blue,
	Black,
	Red,
	Green,
	Gold
}
