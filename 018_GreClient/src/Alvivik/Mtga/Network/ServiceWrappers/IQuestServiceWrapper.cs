/*
 * Fetches quests and daily/weekly progress; swapping a quest by id resolves to a quest list.
 */
using System.Collections.Generic;
using Core.Meta.Quests;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IQuestServiceWrapper
	{
		Promise<List<Client_QuestData>> SwapPlayerQuest(string questId);

		Promise<PlayerProgressDailyWeekly> GetPlayerProgressDailyWeekly();

		Promise<List<Client_QuestData>> GetQuests();
	}
}
