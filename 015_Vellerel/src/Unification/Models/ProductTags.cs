/*
 * Product tags numbered by position, from RMT at 0 to BattlePass at 9.
 */
#pragma warning disable 
namespace Vellerel.Unification.Models
{
	public enum ProductTags
	{
		RMT,
		Cosmetic,
		CardSleeve,
		CardStyle,
		Avatar,
		Gems,
		Booster,
		Pet,
		Card,
		BattlePass
	}
}
