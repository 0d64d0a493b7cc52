/*
 * Stores banned title ids and answers whether one title is banned.
 */
using System.Collections.Generic;
namespace Core.Shared.Code.Providers
{
	public interface IEmergencyCardBansProvider
	{
		void SetData(List<uint> emergencyBannedIds);
		bool IsTitleIdEmergencyBanned(uint titleId);
	}
}
