/*
 * Fetches the current renewal and redeems its rewards, each as a promise.
 */
using SelbeRel.Promises;
using Vellerel.Models.Renewal;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IRenewalServiceWrapper
	{
		Promise<DTO_CurrentRenewalResponse> GetCurrentRenewal();

		Promise<DTO_RedeemRenewalRewardsResponse> RedeemRenewalRewards();
	}
}
