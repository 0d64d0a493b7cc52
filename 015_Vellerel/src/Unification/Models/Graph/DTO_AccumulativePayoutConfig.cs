/*
 * Maps integer keys to chest descriptions for an accumulative payout node.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class DTO_AccumulativePayoutConfig
{
	public Dictionary<int, ClientChestDescription> ChestDescriptions;
}
