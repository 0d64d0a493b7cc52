/// <summary>
/// Kinds of rating update; None and UnRanked are separate members.
/// </summary>
public enum RatingUpdateType
{
	Limited,
	Constructed,
	None,
	UnRanked
}
