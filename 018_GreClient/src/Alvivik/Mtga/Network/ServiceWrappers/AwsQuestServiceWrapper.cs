/*
 * Turns quest and daily/weekly reward calls on the front-door connection into client models. The
 * quest lists returned by GetQuests and SwapPlayerQuest both pass through InterpretQuestResult.
 * That method wraps each quest in a Client_QuestData, in the original order. It returns an empty
 * list rather than null when the collection or its quests list is missing.
 */
using Core.Meta.Quests;
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Wrapper;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Quest;
using Vellerel.Mtga.FrontDoorModels;
using SelbeRel.Promises;
using SelbeRel.Models.Network;
using Vellerel.EVVAVEX;
using Newtonsoft.Json;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsQuestServiceWrapper : IQuestServiceWrapper
	{
		private FrontDoorConnectionAWS _fdc;

		public AwsQuestServiceWrapper(FrontDoorConnectionAWS fdcAWS)
		{
			_fdc = fdcAWS;
		}

		private List<Client_QuestData> InterpretQuestResult(ClientQuestCollection clientQuestCollection)
		{
			List<Client_QuestData> response = new List<Client_QuestData>();
			if (clientQuestCollection?.quests != null)
				for (int i = 0; i < clientQuestCollection.quests.Count; i++)
				{
					Client_QuestData newQuest = new Client_QuestData(clientQuestCollection.quests[i]);
					response.Add(newQuest);
				}
			return response;
		}

		public Promise<PlayerProgressDailyWeekly> GetPlayerProgressDailyWeekly()
		{
			// The "last awarded" fields are filled from the reset timestamps of the rewards
			// response.
			return _fdc.GetDailyWeeklyRewards().Convert(r =>
			{
				return new PlayerProgressDailyWeekly()
				{
					dailySequence = r._dailyRewardSequenceId,
					weeklySequence = r._weeklyRewardSequenceId,
					dailyLastAwarded = r._dailyRewardResetTimestamp,
					weeklyLastAwarded = r._weeklyRewardResetTimestamp,
				};
			});
		}

		public Promise<List<Client_QuestData>> SwapPlayerQuest(string questId)
		{
			// The Guid constructor throws for null or badly formatted ids, before any request is
			// sent.
			Guid id = new Guid(questId);
			return _fdc.SwapQuests(id).Convert(InterpretQuestResult);
		}

		public Promise<List<Client_QuestData>> GetQuests()
		{
			GetPlayerQuestsReq request = new GetPlayerQuestsReq();
			// The request is sent pre-serialized as JSON.
			return _fdc.SendMessage<ClientQuestCollection>(CmdType.QuestGetQuests, JsonConvert.SerializeObject(request)).Convert(InterpretQuestResult);
		}
	}
}
