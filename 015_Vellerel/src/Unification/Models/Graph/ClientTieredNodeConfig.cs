/*
 * Maps string keys to chest descriptions for a tiered node.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class ClientTieredNodeConfig
{
	public Dictionary<string, ClientChestDescription> ChestDescriptions;
}
