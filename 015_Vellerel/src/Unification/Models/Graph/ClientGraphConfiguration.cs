/*
 * Groups three configuration sections, set mastery, color challenge and achievement; each is null
 * unless set.
 */
namespace Vellerel.Unification.Models.Graph;

public class ClientGraphConfiguration
{
	public ClientSetMasteryGraphConfiguration SetMasteryConfiguration;

	public ClientColorChallengeConfig ColorChallengeConfig;

	public ClientAchievementGraphConfiguration AchievementConfig;
}
