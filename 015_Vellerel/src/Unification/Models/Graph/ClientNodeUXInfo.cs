/*
 * Holds optional objective-bubble and achievement display info for one node.
 */
namespace Vellerel.Unification.Models.Graph;

public class ClientNodeUXInfo
{
	public ClientObjectiveBubbleUXInfo ObjectiveBubbleUXInfo;

	public ClientAchievementUXInfo AchievementUXInfo;
}
