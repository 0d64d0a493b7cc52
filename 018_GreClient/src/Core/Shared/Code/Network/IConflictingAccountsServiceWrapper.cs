/*
 * Fetches conflicting account data for given personas through a promise.
 */
using WAS;
using SelbeRel.Promises;
namespace Core.Shared.Code.Network
{
	public interface IConflictingAccountsServiceWrapper
	{
		Promise<Client_ConflictingAccounts> GetConflictingAccountsData(ConflictingPersonas personas);
	}
}
