/*
 * Lists contexts for client selections; Keyword is zero, the default value.
 */
namespace GreClient.Rules
{
	public enum ClientSelectionContext
	{
		Keyword,
		Mulligan,
		Explore,
		Transform,
		CastingTime
	}
}
