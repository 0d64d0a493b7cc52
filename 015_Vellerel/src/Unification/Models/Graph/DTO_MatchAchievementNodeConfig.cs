/*
 * Node config holding one integer target value.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_MatchAchievementNodeConfig
{
	public int Target;
}
