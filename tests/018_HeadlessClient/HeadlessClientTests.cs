/*
 * Drives the headless game client against the GRE message types. One part plays whole matches or
 * answers recorded requests and checks that answers are repeatable for a seed. Another builds
 * single requests through HeadlessClient.CreateRequest and records every message each submission
 * sends. The last part feeds game-state messages to MtgGameStateBuilder and checks the events it
 * reports. The Request helper wires each request's OnSubmit into a shared list, so assertions read
 * the sent messages in submission order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using GreClient.Rules;
using Jobs;
using Xunit;

namespace Tests.P018
{
	public class HeadlessClientTests
	{
		/// <summary>
		/// "grpId:count" pairs give 20 copies each of two cards, 40 in all, which the final zone
		/// count checks.
		/// </summary>
		private static readonly IReadOnlyList<uint> Deck = P018HeadlessClient.Deck("66505:20,67330:20");

		[Fact]
		public void HeadlessClientAnswersEveryRequestOfTheMatchTheSameWayForTheSameSeed()
		{
			P018HeadlessClient.Match first = P018HeadlessClient.Play(5, Deck);
			// The same seed is played twice; equal answer lists show the random choices depend
			// only on the seed.
			P018HeadlessClient.Match again = P018HeadlessClient.Play(5, Deck);
			Assert.True(first.Completed);
			Assert.Empty(first.Illegal);
			// Distinct keeps first-seen order, so this also fixes the order in which each request
			// type first appears.
			Assert.Equal(new[]
			{
				"ChooseStartingPlayerRequest", "MulliganRequest", "OptionalActionMessageRequest", "OrderRequest", "GroupRequest", "SearchRequest",
				"SelectNRequest", "ActionsAvailableRequest", "PayCostsRequest", "CastingTimeOptionRequest", "SelectCountersRequest", "NumericInputRequest",
				"DeclareAttackerRequest", "DeclareBlockersRequest", "DistributionRequest", "IntermissionRequest", "SubmitDeckRequest"
			}, first.Requests.Distinct());
			Assert.Equal(first.Answers, again.Answers);
			Assert.Equal(GameStage.GameOver, first.FinalState.Stage);
			// Seat 1's zones together must still hold all 40 deck cards at game over, so no card
			// is lost between zones.
			Assert.Equal(40, first.FinalState.Zones.Values.Where(z => z.OwnerId == 1).Sum(z => z.CardIds.Count));
		}

		[Fact]
		public void RequestAnswerJobAnswersEachRequestWithItsResponse()
		{
			// This path is relative to the working directory, unlike the Data helpers in the other
			// test classes. Lines indented by two spaces are responses, and their first word is
			// the response type.
			List<string> lines = P018HeadlessClient.Answer(File.ReadAllText("data/018_requests.json"), 7);
			Assert.Equal(new[]
			{
				"MulliganResp", "SelectNresp", "SearchResp", "SelectFromGroupsResp", "SearchFromGroupsResp", "SelectNgroupResp", "GroupResp", "OrderResp",
				"PerformActionResp", "DeclareAttackersResp", "DeclareBlockersResp", "PerformAutoTapActionsResp", "EffectCostResp", "CastingTimeOptionsResp",
				"CastingTimeOptionsResp", "DistributionResp", "NumericInputResp", "SelectCountersResp", "ChooseStartingPlayerResp", "OptionalActionResp",
				"AssignDamageResp", "SelectReplacementResp", "GatherResp", "EnterSideboardingReq", "SubmitDeckResp"
			}, lines.Where(l => l.StartsWith("  ")).Select(l => l.Trim().Split(' ')[0]));
			// The assigner deals 5 damage split 3 + 2 between two blockers, each share within its
			// bounds of 2 to 5.
			Assert.Contains("  AssignDamageResp { \"assignDamageResp\": { \"assigners\": [ { \"instanceId\": 170, \"totalDamage\": 5, \"assignments\": [ { \"instanceId\": 280, \"minDamage\": 2, \"maxDamage\": 5, \"assignedDamage\": 3 }, { \"instanceId\": 281, \"minDamage\": 2, \"maxDamage\": 5, \"assignedDamage\": 2 } ] } ] } }", lines);
		}

		[Fact]
		public void ParentRequestsSendWhatTheirChildAnswers()
		{
			var sent = new List<ClientToGREMessage>();
			// A PayCostsRequest owns two child requests, a payment selection and a gather cost;
			// each child's submission goes out under the parent's message id.
			var payCosts = (PayCostsRequest)Request(13, new GREToClientMessage
			{
				PayCostsReq = new PayCostsReq
				{
					PaymentSelection = new SelectNReq { MinSel = 1, MaxSel = 1, Ids = { 5, 6 } },
					EffectCostReq = new EffectCostReq { GatherReq = new GatherReq { DestinationId = 9, AmountToGather = 1, Sources = { new GatherSource { SourceId = 8, MaxAmount = 1 } } } }
				}
			}, sent);
			payCosts.PaymentSelection.SubmitSelection(new uint[] { 6 });
			payCosts.EffectCost.GatherReq.SubmitGathering(new[] { new Gathering { InstanceId = 8, Amount = 1 } });
			// Cancelling the gather child sends a CancelActionReq instead of a response.
			payCosts.EffectCost.GatherReq.Cancel();

			// Each casting-time option is a child request and sends its own CastingTimeOptionsResp
			// carrying only its CtoId.
			var options = (CastingTimeOptionRequest)Request(14, new GREToClientMessage
			{
				CastingTimeOptionsReq = new CastingTimeOptionsReq
				{
					CastingTimeOptionReq =
					{
						new CastingTimeOptionReq { CtoId = 3, CastingTimeOptionType = CastingTimeOptionType.Selection, SelectNReq = new SelectNReq { Ids = { 7 } } },
						new CastingTimeOptionReq { CtoId = 4, CastingTimeOptionType = CastingTimeOptionType.Kicker }
					}
				}
			}, sent);
			((CastingTimeOption_SelectNRequest)options.ChildRequests[0]).SelectNRequest.SubmitSelection(new uint[] { 7 });
			((CastingTimeOption_KickerRequest)options.ChildRequests[1]).SubmitKicked();

			Assert.Equal(new[] { ClientMessageType.SelectNresp, ClientMessageType.EffectCostResp, ClientMessageType.CancelActionReq, ClientMessageType.CastingTimeOptionsResp, ClientMessageType.CastingTimeOptionsResp },
				sent.Select(m => m.Type));
			// Every sent message answers its parent's MsgId: 13 for the three cost messages, 14
			// for the two option messages.
			Assert.Equal(new uint[] { 13, 13, 13, 14, 14 }, sent.Select(m => m.RespId));
			Assert.Equal(6u, sent[0].SelectNResp.Ids.Single());
			Assert.Equal(8u, sent[1].EffectCostResp.GatherResp.Gatherings.Single().InstanceId);
			Assert.Equal((3u, 7u), (sent[3].CastingTimeOptionsResp.CastingTimeOptionResp.CtoId, sent[3].CastingTimeOptionsResp.CastingTimeOptionResp.SelectNResp.Ids.Single()));
			Assert.Equal((4u, CastingTimeOptionType.Kicker), (sent[4].CastingTimeOptionsResp.CastingTimeOptionResp.CtoId, sent[4].CastingTimeOptionsResp.CastingTimeOptionResp.CastingTimeOptionType));
		}

		[Fact]
		public void ChoiceRequestsShapeTheirAnswers()
		{
			var sent = new List<ClientToGREMessage>();
			// The order is submitted as 1, 2, 3, yet the response must carry 3, 2, 1 with
			// OrderAsIndicated.
			var order = (OrderRequest)Request(1, new GREToClientMessage { OrderReq = new OrderReq { Ids = { 1, 2, 3 } } }, sent);
			order.SubmitOrder(new uint[] { 1, 2, 3 });
			// UpdateAttacker sends a DeclareAttackersResp at once, and SubmitAttackers then sends
			// a SubmitAttackersReq.
			var attack = (DeclareAttackerRequest)Request(2, new GREToClientMessage { DeclareAttackersReq = new DeclareAttackersReq { Attackers = { new Attacker { AttackerInstanceId = 4 } } } }, sent);
			attack.UpdateAttacker(new Attacker { AttackerInstanceId = 4, SelectedDamageRecipient = new DamageRecipient { PlayerSystemSeatId = 2 } });
			attack.SubmitAttackers();
			// The distribution and search requests are never submitted, so sent holds only the
			// three messages above.
			var distribution = (DistributionRequest)Request(3, new GREToClientMessage { DistributionReq = new DistributionReq { MinAmount = 1, MaxAmount = 5, MinPerTarget = 1, TargetIds = { 7, 8, 9 } } }, sent);
			var search = (SearchFromGroupsRequest)Request(4, new GREToClientMessage { SearchFromGroupsReq = new SearchFromGroupsReq { MinFind = 2, MaxFind = 3, AllowFailToFind = AllowFailToFind.Zero } }, sent);

			Assert.Equal(new uint[] { 3, 2, 1 }, sent[0].OrderResp.Ids);
			Assert.Equal(OrderingType.OrderAsIndicated, sent[0].OrderResp.Ordering);
			Assert.Equal(new[] { ClientMessageType.DeclareAttackersResp, ClientMessageType.SubmitAttackersReq }, sent.Skip(1).Select(m => m.Type));
			// With 5 at most and at least 1 per target, the two other targets keep 1 each, so one
			// target can get 5 - 2 = 3.
			Assert.Equal(3u, distribution.MaxPer);
			// With MinFind 2, MaxFind 3 and AllowFailToFind.Zero, a count of 0 is allowed as
			// failing to find, 1 is below the minimum, and 2 is allowed.
			Assert.Equal(new[] { true, false, true }, new[] { 0, 1, 2 }.Select(search.CanSubmit));
		}

		[Fact]
		public void RandomAnswersCanReachTheirMaximum()
		{
			var sent = new List<ClientToGREMessage>();
			// Twenty seeds give each random handler many tries, so at least one should pick the
			// upper bound of its range.
			for (int seed = 0; seed < 20; seed++)
			{
				new SearchRequestRandomHandler((SearchRequest)Request(1, new GREToClientMessage { SearchReq = new SearchReq { MinFind = 0, MaxFind = 1, ItemsSought = { 5 } } }, sent), new System.Random(seed)).HandleRequest();
				new DistributionRequestRandomHandler((DistributionRequest)Request(2, new GREToClientMessage { DistributionReq = new DistributionReq { MinAmount = 1, MaxAmount = 2, TargetIds = { 7 } } }, sent), new System.Random(seed)).HandleRequest();
				var chooseX = new CastingTimeOptionReq { CtoId = 3, CastingTimeOptionType = CastingTimeOptionType.ChooseX, NumericInputReq = new NumericInputReq { MinValue = 0, MaxValue = 1, StepSize = 1 } };
				new CastingTimeOptionRandomHandler((CastingTimeOptionRequest)Request(3, new GREToClientMessage { CastingTimeOptionsReq = new CastingTimeOptionsReq { CastingTimeOptionReq = { chooseX } } }, sent), new System.Random(seed)).HandleRequest();
			}

			// One found item, an amount of 2 and an X of 1 are each the maximum, so the ranges
			// must include their upper ends.
			Assert.Contains(sent, m => m.SearchResp?.ItemsFound.Count == 1);
			Assert.Contains(sent, m => m.DistributionResp?.Distributions.Sum(d => d.Amount) == 2);
			Assert.Contains(sent, m => m.CastingTimeOptionsResp?.CastingTimeOptionResp.NumericInputResp?.NumericInputValue == 1);
		}

		[Fact]
		public void StateDiffJobFindsZoneMovesRevealsLifeCountersAndPendingEffects()
		{
			// The second argument is the local seat. The state-2 header and its 7 events make up
			// the 8 lines taken.
			List<string> lines = P018HeadlessClient.Diff(File.ReadAllText("data/018_game_states.json"), 1);
			Assert.Equal(new[]
			{
				"game state 2 (Diff): 7 events",
				"  player 2 life 20 -> 17",
				"  103 P1P1 counters 1 -> 2",
				"  LocalPlayer maximum hand size 8",
				"  player 1 has pending effect of 103 (ability 4321)",
				"  card 101 (66505) ZoneId: Hand of player 1 -> Battlefield of player 1",
				"  card 301 (70123) of player 2 revealed",
				"  zone updated: Battlefield of player 1 (2 cards)"
			}, lines.SkipWhile(l => !l.StartsWith("game state 2")).Take(8));
			Assert.Contains("  revealed card 301 hidden again", lines);
			Assert.Contains("  SuspendLikeInfoCreated: suspend-like 12: card 102 (ability 5678) of 1", lines);
		}

		[Fact]
		public void LifeChangesOfOneUpdateFollowEachOtherAndOwnRevealedCardsAreNotReported()
		{
			// The builder reports from seat 1's view.
			var builder = new MtgGameStateBuilder(1, NullAbilityDataProvider.Default);
			builder.Apply(State(GameStateType.Full, 20, 0));
			GameStateMessage next = State(GameStateType.Diff, 15, 40);
			// Two ModifiedLife annotations of -2 and -3 on seat 2 must chain 20 -> 18 -> 15 rather
			// than both showing the final total.
			next.Annotations.Add(Life(-2));
			next.Annotations.Add(Life(-3));
			// The revealed card belongs to seat 1, so it is stored in RevealedCards but produces
			// no event.
			next.GameObjects.Add(new GameObjectInfo { InstanceId = 40, Type = GameObjectType.RevealedCard, ZoneId = 12, OwnerSeatId = 1 });

			Assert.Equal(new[] { "player 2 life 20 -> 18", "player 2 life 18 -> 15" }, builder.Apply(next).Select(e => e.ToString()));
			Assert.Contains(40u, builder.State.RevealedCards.Keys);
		}

		/// <summary>
		/// Sets the message id and seat before CreateRequest picks the request class from the
		/// message's filled field. Each submitted message is cloned as it is recorded.
		/// </summary>
		private static BaseUserRequest Request(uint msgId, GREToClientMessage message, List<ClientToGREMessage> sent)
		{
			message.MsgId = msgId;
			message.SystemSeatIds.Add(1);
			BaseUserRequest request = HeadlessClient.CreateRequest(message);
			request.OnSubmit += m => sent.Add(m.Clone());
			return request;
		}

		/// <summary>
		/// Two players, seat 1 at 20 life, and a hand zone 12 owned by seat 1 that the revealed
		/// card refers to.
		/// </summary>
		private static GameStateMessage State(GameStateType type, int opponentLife, uint gameStateId)
		{
			return new GameStateMessage
			{
				Type = type,
				GameStateId = gameStateId,
				Players =
				{
					new PlayerInfo { SystemSeatNumber = 1, TeamId = 1, LifeTotal = 20 },
					new PlayerInfo { SystemSeatNumber = 2, TeamId = 2, LifeTotal = opponentLife }
				},
				Zones = { new ZoneInfo { ZoneId = 12, Type = ZoneType.Hand, OwnerSeatId = 1 } }
			};
		}

		/// <summary>
		/// The life change is stored under the detail key "life" and applies to seat 2.
		/// </summary>
		private static AnnotationInfo Life(int change)
		{
			return new AnnotationInfo { Type = { AnnotationType.ModifiedLife }, AffectedIds = { 2 }, Details = { new KeyValuePairInfo { Key = "life", ValueInt32 = { change } } } };
		}
	}
}
