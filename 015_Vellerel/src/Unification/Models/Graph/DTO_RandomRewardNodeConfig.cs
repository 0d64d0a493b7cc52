/*
 * Holds a list of chest descriptions for a random reward node.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class DTO_RandomRewardNodeConfig
{
	public List<ClientChestDescription> RewardDescriptions;
}
