using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Google.Protobuf;
using Jobs;
using Xunit;

namespace Tests.P021
{
	public class GreMessagesTests
	{
		/// <summary>What a match service sends: a game state and, after it, the actions on offer.</summary>
		private const string MatchEvent = @"{ ""greToClientEvent"": { ""greToClientMessages"": [
			{ ""type"": ""GREMessageType_GameStateMessage"", ""systemSeatIds"": [1], ""msgId"": 7, ""gameStateId"": 12,
			  ""gameStateMessage"": { ""gameStateId"": 12, ""turnInfo"": { ""phase"": ""Phase_Main1"", ""turnNumber"": 3, ""activePlayer"": 1 },
			    ""gameObjects"": [ { ""instanceId"": 101, ""grpId"": 6873, ""type"": ""GameObjectType_Card"" } ] } },
			{ ""type"": ""GREMessageType_ActionsAvailableReq"", ""systemSeatIds"": [1], ""msgId"": 8, ""gameStateId"": 12,
			  ""actionsAvailableReq"": { ""actions"": [ { ""actionType"": ""ActionType_Play"", ""instanceId"": 101 }, { ""actionType"": ""ActionType_Pass"" } ] } } ] } }";

		[Fact]
		public void GameStateAndRequestAreAnsweredAndEveryMessageSurvivesBytes()
		{
			var results = P021GreMessages.Run(MatchEvent);

			Assert.Equal(new[] { "MatchServiceToClientMessage", "GREToClientMessage", "GREToClientMessage", "ClientToGREMessage", "ServerToGREMessage" }, results.Select(r => r.name));
			Assert.All(results, r => Assert.True(r.equal && r.size > 0, r.name));
			Assert.Contains("\"turnNumber\": 3", results[1].json);
			// The answer performs the first action offered, for the request's message and game state.
			var answer = JsonParser.Default.Parse<ClientToGREMessage>(results[3].json);
			Assert.Equal(ClientMessageType.PerformActionResp, answer.Type);
			Assert.Equal(8u, answer.RespId);
			Assert.Equal(12u, answer.GameStateId);
			Assert.Equal(101u, answer.PerformActionResp.Actions.Single().InstanceId);
			Assert.Contains("\"dequeued\"", results[4].json);
		}

		/// <summary>Enums that also carry the zero-value names the messages use still print and read back by their own names.</summary>
		[Fact]
		public void EnumsWithSecondZeroNameFormatAsJson()
		{
			var resp = new PerformActionResp { SetYield = SettingStatus.Set, AppliesTo = SettingScope.Team };
			var json = JsonFormatter.Default.Format(resp);

			Assert.Equal("{ \"setYield\": \"SettingStatus_Set\", \"appliesTo\": \"SettingScope_Team\" }", json);
			Assert.Equal(resp, JsonParser.Default.Parse<PerformActionResp>(json));
			Assert.Equal(SettingStatus.None, SettingStatus.Unknown_SettingStatus);
		}
	}
}
