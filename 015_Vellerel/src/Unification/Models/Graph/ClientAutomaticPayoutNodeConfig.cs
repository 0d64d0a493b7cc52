/*
 * Node config holding a single chest description.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class ClientAutomaticPayoutNodeConfig
{
	public ClientChestDescription ChestDescription;
}
