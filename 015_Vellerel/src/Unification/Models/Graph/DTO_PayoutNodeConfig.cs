/*
 * Payout node config holding one chest description.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class DTO_PayoutNodeConfig
{
	public ClientChestDescription ChestDescription;
}
