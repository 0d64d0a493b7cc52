/// <summary>
/// Names the two kinds of account, WAS or Social.
/// </summary>
public enum AccountTypes
{
	WAS,
	Social
}
