// Stand-in for the rules engine's requests beyond the mulligan, for MatchDoorServer's list of steps:
// each step asks a seat what the rules would ask it (order, group, search, discard, play, pay,
// casting-time choices, counters, a number, attacks, blocks, damage division, the intermission and
// the deck), judges the answer against what it asked and changes the game it keeps: cards move
// between library, hand, battlefield and graveyard, creatures fight, life and counters change, and
// annotations tell the client what happened.
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Action = Alvivik.Ixrera.Gre.External.Messaging.Action;

namespace Stubs.GameServer
{
	public sealed partial class Seat
	{
		public readonly List<uint> Battlefield = new List<uint>();
		public readonly List<uint> Graveyard = new List<uint>();
		public readonly Dictionary<CounterType, int> Counters = new Dictionary<CounterType, int>();

		public uint BattlefieldZoneId => Id * 10 + (uint)ZoneType.Battlefield;
		public uint GraveyardZoneId => Id * 10 + (uint)ZoneType.Graveyard;
	}

	/// <summary>A card on the battlefield, a creature whose base power and toughness come from its grp id.</summary>
	public sealed class Permanent
	{
		public readonly uint GrpId;
		public bool Tapped;
		public uint Damage;
		public AttackState Attack;
		public readonly List<uint> Blocking = new List<uint>();
		public readonly Dictionary<CounterType, int> Counters = new Dictionary<CounterType, int>();

		public Permanent(uint grpId)
		{
			GrpId = grpId;
		}

		public int Power => 1 + (int)(GrpId % 3) + Counters.GetValueOrDefault(CounterType.P1P1);
		public int Toughness => 1 + (int)(GrpId % 4) + Counters.GetValueOrDefault(CounterType.P1P1);
	}

	public sealed partial class Game
	{
		public const string DetailLife = "life";
		public const string DetailCounterType = "counter_type";
		public const string DetailCount = "count";
		public const string DetailAmount = "transaction_amount";

		public readonly Dictionary<uint, Permanent> Permanents = new Dictionary<uint, Permanent>();
		/// <summary>What happened since the last state sent; the next state carries it.</summary>
		public readonly List<AnnotationInfo> Annotations = new List<AnnotationInfo>();
		public uint StartingSeatId;
		private uint _nextAnnotationId = 1;

		public Seat SeatOf(uint id) => Seats.FirstOrDefault(s => s.Id == id);

		public Seat Opponent(Seat seat) => Seats.First(s => s.TeamId != seat.TeamId);

		public Seat Controller(uint permanentId) => Seats.First(s => s.Battlefield.Contains(permanentId));

		public List<uint> Creatures(Seat seat, bool untappedOnly) => seat.Battlefield.Where(id => !untappedOnly || !Permanents[id].Tapped).ToList();

		/// <summary>The card enters the battlefield from its controller's hand.</summary>
		public void Enter(Seat seat, uint id)
		{
			seat.Hand.Remove(id);
			seat.Battlefield.Add(id);
			Permanents[id] = new Permanent(GrpIds[id]);
		}

		public void Mill(Seat seat, int count)
		{
			var milled = seat.Library.Take(count).ToList();
			seat.Library.RemoveRange(0, milled.Count);
			seat.Graveyard.AddRange(milled);
		}

		public void Discard(Seat seat, uint id)
		{
			seat.Hand.Remove(id);
			seat.Graveyard.Add(id);
		}

		/// <summary>Damage to a player costs life; a creature with lethal damage dies.</summary>
		public void DealDamage(uint sourceId, uint targetId, int amount)
		{
			Seat player = SeatOf(targetId);
			if (player != null)
			{
				ChangeLife(player, -amount, sourceId);
				return;
			}
			if (!Permanents.TryGetValue(targetId, out Permanent creature))
			{
				// It died already.
				return;
			}
			creature.Damage += (uint)amount;
			if (creature.Damage >= creature.Toughness)
			{
				Seat controller = Controller(targetId);
				controller.Battlefield.Remove(targetId);
				controller.Graveyard.Add(targetId);
				Permanents.Remove(targetId);
			}
		}

		public void ChangeLife(Seat seat, int change, uint sourceId)
		{
			seat.Life += change;
			Annotate(AnnotationType.ModifiedLife, sourceId, seat.Id, (DetailLife, change));
		}

		/// <summary>Puts counters on a player or permanent (a negative change takes them off).</summary>
		public void AddCounters(uint entityId, CounterType type, int change)
		{
			var counters = SeatOf(entityId)?.Counters ?? Permanents[entityId].Counters;
			counters[type] = counters.GetValueOrDefault(type) + change;
			if (counters[type] == 0)
			{
				counters.Remove(type);
			}
			Annotate(change > 0 ? AnnotationType.CounterAdded : AnnotationType.CounterRemoved, 0, entityId, (DetailCounterType, (int)type), (DetailAmount, Math.Abs(change)));
		}

		private void Annotate(AnnotationType type, uint affectorId, uint affectedId, params (string Key, int Value)[] details)
		{
			Annotations.Add(NewAnnotation(type, affectorId, affectedId, details));
		}

		private AnnotationInfo NewAnnotation(AnnotationType type, uint affectorId, uint affectedId, params (string Key, int Value)[] details)
		{
			var annotation = new AnnotationInfo { Id = _nextAnnotationId++, AffectorId = affectorId, Type = { type }, AffectedIds = { affectedId } };
			foreach (var (key, value) in details)
			{
				annotation.Details.Add(new KeyValuePairInfo { Key = key, Type = KeyValuePairValueType.Int32, ValueInt32 = { value } });
			}
			return annotation;
		}

		/// <summary>The public zones each seat has besides library and hand, the counters as persistent annotations, and what happened.</summary>
		private void AddBoard(GameStateMessage state, Seat viewer)
		{
			foreach (var seat in Seats)
			{
				var battlefield = new ZoneInfo { ZoneId = seat.BattlefieldZoneId, Type = ZoneType.Battlefield, Visibility = Visibility.Public, OwnerSeatId = seat.Id };
				battlefield.ObjectInstanceIds.AddRange(seat.Battlefield);
				var graveyard = new ZoneInfo { ZoneId = seat.GraveyardZoneId, Type = ZoneType.Graveyard, Visibility = Visibility.Public, OwnerSeatId = seat.Id };
				graveyard.ObjectInstanceIds.AddRange(seat.Graveyard);
				state.Zones.Add(battlefield);
				state.Zones.Add(graveyard);
				foreach (var id in seat.Battlefield)
				{
					var permanent = Permanents[id];
					var card = PublicCard(seat, id, seat.BattlefieldZoneId);
					card.CardTypes.Add(CardType.Creature);
					card.Power = new Int32Value { Value = permanent.Power };
					card.Toughness = new Int32Value { Value = permanent.Toughness };
					card.IsTapped = permanent.Tapped;
					card.Damage = permanent.Damage;
					card.AttackState = permanent.Attack;
					if (permanent.Blocking.Count > 0)
					{
						card.BlockState = BlockState.Blocking;
						card.BlockInfo = new BlockInfo { AttackerIds = { permanent.Blocking } };
					}
					state.GameObjects.Add(card);
					AddCounterAnnotations(state, id, permanent.Counters);
				}
				state.GameObjects.AddRange(seat.Graveyard.Select(id => PublicCard(seat, id, seat.GraveyardZoneId)));
				AddCounterAnnotations(state, seat.Id, seat.Counters);
			}
			state.Annotations.AddRange(Annotations);
		}

		private GameObjectInfo PublicCard(Seat seat, uint id, uint zoneId)
		{
			return new GameObjectInfo
			{
				InstanceId = id,
				GrpId = GrpIds[id],
				Type = GameObjectType.Card,
				ZoneId = zoneId,
				Visibility = Visibility.Public,
				OwnerSeatId = seat.Id,
				ControllerSeatId = seat.Id
			};
		}

		private void AddCounterAnnotations(GameStateMessage state, uint entityId, Dictionary<CounterType, int> counters)
		{
			foreach (var counter in counters)
			{
				state.PersistentAnnotations.Add(NewAnnotation(AnnotationType.Counter, 0, entityId, (DetailCounterType, (int)counter.Key), (DetailCount, counter.Value)));
			}
		}
	}

	/// <summary>The checks every step makes of an answer.</summary>
	public static class Judge
	{
		/// <summary>None when the answer has the body the request asks for; else why it is refused.</summary>
		public static FailureReason Body(ClientToGREMessage answer, ClientMessageType expected, object body)
		{
			return body != null ? FailureReason.None : answer.Type == expected ? FailureReason.IncompleteMessage : FailureReason.ReqRespMismatch;
		}

		/// <summary>True when the ids are distinct and all among those offered.</summary>
		public static bool Distinct(IReadOnlyCollection<uint> ids, IEnumerable<uint> offered)
		{
			return ids.Distinct().Count() == ids.Count && ids.All(offered.Contains);
		}
	}

	/// <summary>A request the seat is asked once; the step is done when it is answered.</summary>
	public abstract class OnceStep : IRulesStep
	{
		protected bool Done;

		public GREToClientMessage NextRequest(Game game, Seat seat) => Done ? null : Ask(game, seat);

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var reason = Answer(game, seat, request, answer);
			Done |= reason == FailureReason.None;
			return reason;
		}

		/// <summary>The request; null when there is nothing to ask, which ends the step.</summary>
		protected abstract GREToClientMessage Ask(Game game, Seat seat);

		protected abstract FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer);
	}

	/// <summary>The seat chooses which seat takes the first turn.</summary>
	public sealed class ChooseStartingPlayerStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var message = game.Message(seat, GREMessageType.ChooseStartingPlayerReq);
			message.ChooseStartingPlayerReq = new ChooseStartingPlayerReq { TeamType = TeamType.Individual };
			message.ChooseStartingPlayerReq.SystemSeatIds.AddRange(game.Seats.Select(s => s.Id));
			message.ChooseStartingPlayerReq.TeamIds.AddRange(game.Seats.Select(s => s.TeamId));
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.ChooseStartingPlayerResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.ChooseStartingPlayerResp, resp);
			}
			if (!request.ChooseStartingPlayerReq.SystemSeatIds.Contains(resp.SystemSeatId))
			{
				return FailureReason.InvalidSeatId;
			}
			game.StartingSeatId = resp.SystemSeatId;
			return FailureReason.None;
		}
	}

	/// <summary>"You may draw a card."</summary>
	public sealed class OptionalDrawStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var message = game.Message(seat, GREMessageType.OptionalActionMessage);
			message.OptionalActionMessage = new OptionalActionMessage { OptionalActionTypes = { CardMechanicType.DrawCard }, RecipientIds = { seat.Id } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			switch (answer.OptionalResp?.Response)
			{
				case null:
					return Judge.Body(answer, ClientMessageType.OptionalActionResp, null);
				case OptionResponse.AllowYes:
					game.Draw(seat, 1);
					return FailureReason.None;
				case OptionResponse.CancelNo:
					return FailureReason.None;
				default:
					return FailureReason.IllegalOption;
			}
		}
	}

	/// <summary>The seat puts the top three cards of its library back in the order it likes: each id it sends in turn goes on top.</summary>
	public sealed class OrderTopStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			if (seat.Library.Count < 2)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.OrderReq);
			message.OrderReq = new OrderReq { OrderingContext = OrderingContext.OrderingForTop, Ids = { seat.Library.Take(3) } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.OrderResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.OrderResp, resp);
			}
			var ids = request.OrderReq.Ids;
			if (resp.Ordering != OrderingType.OrderAsIndicated || resp.Ids.Count != ids.Count || !Judge.Distinct(resp.Ids, ids))
			{
				return FailureReason.IllegalOption;
			}
			seat.Library.RemoveAll(ids.Contains);
			foreach (var id in resp.Ids)
			{
				seat.Library.Insert(0, id);
			}
			return FailureReason.None;
		}
	}

	/// <summary>Surveil 2: the top two cards go back on top, in the order given, or to the graveyard.</summary>
	public sealed class SurveilStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var ids = seat.Library.Take(2).ToList();
			if (ids.Count == 0)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.GroupReq);
			message.GroupReq = new GroupReq
			{
				InstanceIds = { ids },
				GroupType = GroupType.Ordered,
				Context = GroupingContext.Surveil,
				GroupSpecs =
				{
					new GroupSpecification { ZoneType = ZoneType.Library, SubZoneType = SubZoneType.Top, UpperBound = (uint)ids.Count },
					new GroupSpecification { ZoneType = ZoneType.Graveyard, UpperBound = (uint)ids.Count }
				}
			};
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.GroupResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.GroupResp, resp);
			}
			var req = request.GroupReq;
			var all = resp.Groups.SelectMany(g => g.Ids).ToList();
			if (resp.Groups.Count != req.GroupSpecs.Count || all.Count != req.InstanceIds.Count || !Judge.Distinct(all, req.InstanceIds))
			{
				return FailureReason.IllegalOption;
			}
			for (int i = 0; i < resp.Groups.Count; i++)
			{
				var spec = req.GroupSpecs[i];
				if (resp.Groups[i].ZoneType != spec.ZoneType || resp.Groups[i].Ids.Count < spec.LowerBound || resp.Groups[i].Ids.Count > spec.UpperBound)
				{
					return FailureReason.LimitViolation;
				}
			}
			seat.Library.RemoveAll(req.InstanceIds.Contains);
			seat.Library.InsertRange(0, resp.Groups[0].Ids);
			seat.Graveyard.AddRange(resp.Groups[1].Ids);
			return FailureReason.None;
		}
	}

	/// <summary>Search the library for up to two copies of the deck's first card, put them in the hand, shuffle.</summary>
	public sealed class SearchLibraryStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var message = game.Message(seat, GREMessageType.SearchReq);
			message.SearchReq = new SearchReq
			{
				MinFind = 0,
				MaxFind = 2,
				AllowFailToFind = AllowFailToFind.Any,
				ZonesToSearch = { seat.LibraryZoneId },
				ItemsToSearch = { seat.Library },
				ItemsSought = { seat.Library.Where(id => game.GrpIds[id] == seat.Deck[0]) }
			};
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.SearchResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.SearchResp, resp);
			}
			if (resp.ItemsFound.Count > request.SearchReq.MaxFind || !Judge.Distinct(resp.ItemsFound, request.SearchReq.ItemsSought))
			{
				return FailureReason.IllegalOption;
			}
			seat.Library.RemoveAll(resp.ItemsFound.Contains);
			seat.Hand.AddRange(resp.ItemsFound);
			game.Shuffle(seat);
			return FailureReason.None;
		}
	}

	/// <summary>Discard a card: select one card of the hand.</summary>
	public sealed class DiscardStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			if (seat.Hand.Count == 0)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.SelectNreq);
			message.SelectNReq = new SelectNReq { MinSel = 1, MaxSel = 1, Context = SelectionContext.Discard, ListType = SelectionListType.Dynamic, IdType = IdType.InstanceId, Ids = { seat.Hand } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.SelectNResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.SelectNresp, resp);
			}
			if (resp.Ids.Count != 1 || !seat.Hand.Contains(resp.Ids[0]))
			{
				return FailureReason.IllegalOption;
			}
			game.Discard(seat, resp.Ids[0]);
			return FailureReason.None;
		}
	}

	/// <summary>
	/// The main phase: the seat casts creatures from its hand one at a time until it passes. Passing
	/// is offered once it has two creatures out or no card left.
	/// </summary>
	public sealed class PlayStep : IRulesStep
	{
		private bool _passed;

		public GREToClientMessage NextRequest(Game game, Seat seat)
		{
			if (_passed)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.ActionsAvailableReq);
			message.ActionsAvailableReq = new ActionsAvailableReq();
			message.ActionsAvailableReq.Actions.AddRange(seat.Hand.Select(id => new Action { ActionType = ActionType.Cast, InstanceId = id, GrpId = game.GrpIds[id] }));
			if (seat.Battlefield.Count >= 2 || seat.Hand.Count == 0)
			{
				message.ActionsAvailableReq.Actions.Add(new Action { ActionType = ActionType.Pass });
			}
			return message;
		}

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.PerformActionResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.PerformActionResp, resp);
			}
			var action = resp.Actions.Count == 1 ? resp.Actions[0] : null;
			if (action == null || !request.ActionsAvailableReq.Actions.Any(a => a.ActionType == action.ActionType && a.InstanceId == action.InstanceId))
			{
				return FailureReason.ActionInvalid;
			}
			if (action.ActionType == ActionType.Pass)
			{
				_passed = true;
			}
			else
			{
				game.Enter(seat, action.InstanceId);
			}
			return FailureReason.None;
		}
	}

	/// <summary>"Pay {1}: draw a card", paid by tapping a permanent, through an action or an auto-tap solution.</summary>
	public sealed class PayCostsStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var untapped = game.Creatures(seat, true);
			if (untapped.Count == 0)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.PayCostsReq);
			message.PayCostsReq = new PayCostsReq
			{
				ManaCost = { new ManaRequirement { Color = { ManaColor.Generic }, Count = 1 } },
				PaymentActions = new ActionsAvailableReq { Actions = { untapped.Select(id => new Action { ActionType = ActionType.ActivateMana, InstanceId = id, GrpId = game.GrpIds[id] }) } },
				AutoTapActionsReq = new AutoTapActionsAvailableReq { AutoTapSolutions = { untapped.Select(id => new AutoTapSolution { AutoTapActions = { new AutoTapAction { InstanceId = id } } }) } }
			};
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var req = request.PayCostsReq;
			uint tapped;
			if (answer.PerformActionResp != null)
			{
				var action = answer.PerformActionResp.Actions.FirstOrDefault();
				if (action == null || !req.PaymentActions.Actions.Any(a => a.ActionType == action.ActionType && a.InstanceId == action.InstanceId))
				{
					return FailureReason.ActionInvalid;
				}
				tapped = action.InstanceId;
			}
			else if (answer.PerformAutoTapActionsResp != null)
			{
				if (answer.PerformAutoTapActionsResp.Index >= req.AutoTapActionsReq.AutoTapSolutions.Count)
				{
					return FailureReason.InvalidOptionIndex;
				}
				tapped = req.AutoTapActionsReq.AutoTapSolutions[(int)answer.PerformAutoTapActionsResp.Index].AutoTapActions[0].InstanceId;
			}
			else
			{
				return FailureReason.ReqRespMismatch;
			}
			game.Permanents[tapped].Tapped = true;
			game.Draw(seat, 1);
			return FailureReason.None;
		}
	}

	/// <summary>
	/// A kicker spell that deals X damage to the opponent: first kicker or done (kicked, the seat
	/// gains 2 life), then X from 0 to 3.
	/// </summary>
	public sealed class CastingTimeOptionsStep : IRulesStep
	{
		private int _stage;

		public GREToClientMessage NextRequest(Game game, Seat seat)
		{
			if (_stage > 1)
			{
				return null;
			}
			var message = game.Message(seat, GREMessageType.CastingTimeOptionsReq);
			message.CastingTimeOptionsReq = new CastingTimeOptionsReq();
			var options = message.CastingTimeOptionsReq.CastingTimeOptionReq;
			if (_stage == 0)
			{
				options.Add(new CastingTimeOptionReq { CtoId = 1, CastingTimeOptionType = CastingTimeOptionType.Kicker });
				options.Add(new CastingTimeOptionReq { CtoId = 2, CastingTimeOptionType = CastingTimeOptionType.Done });
			}
			else
			{
				options.Add(new CastingTimeOptionReq
				{
					CtoId = 3,
					CastingTimeOptionType = CastingTimeOptionType.ChooseX,
					NumericInputReq = new NumericInputReq { MinValue = 0, MaxValue = 3, StepSize = 1, NumericInputType = NumericInputType.ChooseX }
				});
			}
			return message;
		}

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.CastingTimeOptionsResp?.CastingTimeOptionResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.CastingTimeOptionsResp, resp);
			}
			var option = request.CastingTimeOptionsReq.CastingTimeOptionReq.FirstOrDefault(o => o.CtoId == resp.CtoId);
			if (option == null || option.CastingTimeOptionType != resp.CastingTimeOptionType)
			{
				return FailureReason.InvalidOptionSelection;
			}
			if (option.CastingTimeOptionType == CastingTimeOptionType.ChooseX)
			{
				var x = resp.NumericInputResp?.NumericInputValue;
				if (x == null)
				{
					return FailureReason.IncompleteMessage;
				}
				if (x < option.NumericInputReq.MinValue || x > option.NumericInputReq.MaxValue)
				{
					return FailureReason.LimitViolation;
				}
				game.DealDamage(0, game.Opponent(seat).Id, (int)x);
			}
			else if (option.CastingTimeOptionType == CastingTimeOptionType.Kicker)
			{
				game.ChangeLife(seat, 2, 0);
			}
			_stage++;
			return FailureReason.None;
		}
	}

	/// <summary>
	/// The seat gets three energy counters and each of its creatures a +1/+1 counter; then it
	/// removes the counters of one or two of those kinds.
	/// </summary>
	public sealed class SelectCountersStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			if (!seat.Counters.ContainsKey(CounterType.Energy))
			{
				game.AddCounters(seat.Id, CounterType.Energy, 3);
				game.Creatures(seat, false).ForEach(id => game.AddCounters(id, CounterType.P1P1, 1));
			}
			var message = game.Message(seat, GREMessageType.SelectCountersReq);
			message.SelectCountersReq = new SelectCountersReq { MinSel = 1, MaxSel = 2, Context = SelectionContext.NonManaPayment };
			message.SelectCountersReq.CounterPairs.Add(new CounterPair { InstanceId = seat.Id, CounterType = CounterType.Energy, Count = (uint)seat.Counters[CounterType.Energy] });
			message.SelectCountersReq.CounterPairs.AddRange(seat.Battlefield.SelectMany(id => game.Permanents[id].Counters.Select(c => new CounterPair { InstanceId = id, CounterType = c.Key, Count = (uint)c.Value })));
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.SelectCountersResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.SelectCountersResp, resp);
			}
			var req = request.SelectCountersReq;
			if (resp.Selections.Count < req.MinSel || resp.Selections.Count > req.MaxSel)
			{
				return FailureReason.LimitViolation;
			}
			if (resp.Selections.Select(s => (s.InstanceId, s.CounterType)).Distinct().Count() != resp.Selections.Count
				|| !resp.Selections.All(s => s.Count > 0 && req.CounterPairs.Any(p => p.InstanceId == s.InstanceId && p.CounterType == s.CounterType && p.Count >= s.Count)))
			{
				return FailureReason.InvalidOptionSelection;
			}
			foreach (var selection in resp.Selections)
			{
				game.AddCounters(selection.InstanceId, selection.CounterType, -(int)selection.Count);
			}
			return FailureReason.None;
		}
	}

	/// <summary>Mill a number of cards from 0 to 3, but not 2.</summary>
	public sealed class NumericInputStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var message = game.Message(seat, GREMessageType.NumericInputReq);
			message.NumericInputReq = new NumericInputReq { MinValue = 0, MaxValue = 3, StepSize = 1, NumericInputType = NumericInputType.ChooseAnyAmount, DisallowedValues = { 2 } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.NumericInputResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.NumericInputResp, resp);
			}
			var req = request.NumericInputReq;
			if (resp.NumericInputValue < req.MinValue || resp.NumericInputValue > req.MaxValue)
			{
				return FailureReason.LimitViolation;
			}
			if (req.DisallowedValues.Contains(resp.NumericInputValue))
			{
				return FailureReason.DisallowedValue;
			}
			game.Mill(seat, (int)resp.NumericInputValue);
			return FailureReason.None;
		}
	}

	/// <summary>
	/// The seat's untapped creatures may attack the opponent. Each declaration comes back in a new
	/// request; on submit the attackers tap and deal their power in damage.
	/// </summary>
	public sealed class DeclareAttackersStep : IRulesStep
	{
		private readonly Dictionary<uint, DamageRecipient> _declared = new Dictionary<uint, DamageRecipient>();
		private bool _submitted;

		public GREToClientMessage NextRequest(Game game, Seat seat)
		{
			var creatures = game.Creatures(seat, true);
			if (_submitted || creatures.Count == 0)
			{
				return null;
			}
			var opponent = new DamageRecipient { Type = DamageRecType.Player, PlayerSystemSeatId = game.Opponent(seat).Id };
			var message = game.Message(seat, GREMessageType.DeclareAttackersReq);
			message.DeclareAttackersReq = new DeclareAttackersReq { CanSubmitAttackers = true };
			message.DeclareAttackersReq.Attackers.AddRange(creatures.Select(id => new Attacker
			{
				AttackerInstanceId = id,
				LegalDamageRecipients = { opponent },
				SelectedDamageRecipient = _declared.GetValueOrDefault(id)
			}));
			return message;
		}

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var offered = request.DeclareAttackersReq.Attackers;
			if (answer.Type == ClientMessageType.SubmitAttackersReq)
			{
				foreach (var (id, recipient) in _declared)
				{
					game.Permanents[id].Tapped = true;
					game.DealDamage(id, recipient.PlayerSystemSeatId, game.Permanents[id].Power);
				}
				_submitted = true;
				return FailureReason.None;
			}
			var resp = answer.DeclareAttackersResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.DeclareAttackersResp, resp);
			}
			var declared = resp.AutoDeclare
				? offered.Select(a => (a.AttackerInstanceId, Recipient: resp.AutoDeclareDamageRecipient)).ToList()
				: resp.SelectedAttackers.Select(a => (a.AttackerInstanceId, Recipient: a.SelectedDamageRecipient)).ToList();
			foreach (var (id, recipient) in declared)
			{
				var attacker = offered.FirstOrDefault(a => a.AttackerInstanceId == id);
				if (attacker == null)
				{
					return FailureReason.InvalidAttacker;
				}
				if (recipient == null || !attacker.LegalDamageRecipients.Contains(recipient))
				{
					return FailureReason.InvalidDamageRecipient;
				}
			}
			declared.ForEach(d => _declared[d.AttackerInstanceId] = d.Recipient);
			return FailureReason.None;
		}
	}

	/// <summary>
	/// The opponent's turn: the seat's permanents untap, the opponent casts up to two creatures and
	/// attacks with them, and the seat's untapped creatures may each block one. On submit, blocked
	/// attackers and their blockers deal damage to each other and unblocked ones to the seat.
	/// </summary>
	public sealed class DeclareBlockersStep : IRulesStep
	{
		private List<uint> _attackers;
		private bool _submitted;

		public GREToClientMessage NextRequest(Game game, Seat seat)
		{
			if (_attackers == null)
			{
				seat.Battlefield.ForEach(id => game.Permanents[id].Tapped = false);
				var opponent = game.Opponent(seat);
				opponent.Hand.Take(2).ToList().ForEach(id => game.Enter(opponent, id));
				_attackers = game.Creatures(opponent, true);
				_attackers.ForEach(id => game.Permanents[id].Attack = AttackState.Attacking);
			}
			var blockers = game.Creatures(seat, true);
			if (_submitted)
			{
				return null;
			}
			if (_attackers.Count == 0 || blockers.Count == 0)
			{
				Resolve(game, seat);
				_submitted = true;
				return null;
			}
			var message = game.Message(seat, GREMessageType.DeclareBlockersReq);
			message.DeclareBlockersReq = new DeclareBlockersReq();
			message.DeclareBlockersReq.Blockers.AddRange(blockers.Select(id => new Blocker
			{
				BlockerInstanceId = id,
				AttackerInstanceIds = { _attackers },
				SelectedAttackerInstanceIds = { game.Permanents[id].Blocking },
				MaxAttackers = 1
			}));
			return message;
		}

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			if (answer.Type == ClientMessageType.SubmitBlockersReq)
			{
				Resolve(game, seat);
				_submitted = true;
				return FailureReason.None;
			}
			var resp = answer.DeclareBlockersResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.DeclareBlockersResp, resp);
			}
			var offered = request.DeclareBlockersReq.Blockers;
			foreach (var block in resp.SelectedBlockers)
			{
				var blocker = offered.FirstOrDefault(b => b.BlockerInstanceId == block.BlockerInstanceId);
				if (blocker == null || block.SelectedAttackerInstanceIds.Count > blocker.MaxAttackers || !Judge.Distinct(block.SelectedAttackerInstanceIds, blocker.AttackerInstanceIds))
				{
					return FailureReason.IllegalOption;
				}
			}
			foreach (var block in resp.SelectedBlockers)
			{
				var blocking = game.Permanents[block.BlockerInstanceId].Blocking;
				blocking.Clear();
				blocking.AddRange(block.SelectedAttackerInstanceIds);
			}
			return FailureReason.None;
		}

		private void Resolve(Game game, Seat seat)
		{
			var blocks = seat.Battlefield.Where(id => game.Permanents[id].Blocking.Count > 0)
				.Select(id => (Blocker: id, Attacker: game.Permanents[id].Blocking[0])).ToList();
			foreach (var attacker in _attackers)
			{
				int power = game.Permanents[attacker].Power;
				var blockers = blocks.Where(b => b.Attacker == attacker).Select(b => b.Blocker).ToList();
				blockers.ForEach(b => game.DealDamage(b, attacker, game.Permanents[b].Power));
				game.DealDamage(attacker, blockers.Count > 0 ? blockers[0] : seat.Id, power);
			}
			foreach (var permanent in game.Permanents.Values)
			{
				permanent.Attack = AttackState.None;
				permanent.Blocking.Clear();
			}
		}
	}

	/// <summary>Three damage divided as the seat chooses among up to two of the opponent's creatures and the opponent, at least one each.</summary>
	public sealed class DistributionStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var opponent = game.Opponent(seat);
			var targets = game.Creatures(opponent, false).Take(2).Append(opponent.Id).ToList();
			var message = game.Message(seat, GREMessageType.DistributionReq);
			message.DistributionReq = new DistributionReq { MinAmount = 3, MaxAmount = 3, MinPerTarget = 1, TargetIds = { targets }, ValidSelectedTargetIds = { targets } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var resp = answer.DistributionResp;
			if (resp == null)
			{
				return Judge.Body(answer, ClientMessageType.DistributionResp, resp);
			}
			var req = request.DistributionReq;
			var ids = resp.Distributions.Select(d => d.InstanceId).ToList();
			if (!Judge.Distinct(ids, req.TargetIds))
			{
				return FailureReason.IllegalTarget;
			}
			long total = resp.Distributions.Sum(d => (long)d.Amount);
			if (resp.Distributions.Any(d => d.Amount < req.MinPerTarget) || total < req.MinAmount || total > req.MaxAmount)
			{
				return FailureReason.LimitViolation;
			}
			foreach (var distribution in resp.Distributions)
			{
				game.DealDamage(0, distribution.InstanceId, (int)distribution.Amount);
			}
			return FailureReason.None;
		}
	}

	/// <summary>
	/// The game ends, won by the team with more life (the seat's on a tie); the intermission asks
	/// the seat how to go on: to the next game, through sideboarding.
	/// </summary>
	public sealed class IntermissionStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			if (game.Stage != GameStage.GameOver)
			{
				var winner = game.Seats.GroupBy(s => s.TeamId).OrderByDescending(t => t.Sum(s => s.Life)).ThenBy(t => t.Key != seat.TeamId).First().Key;
				game.End(winner, ResultReason.Game);
			}
			var message = game.Message(seat, GREMessageType.IntermissionReq);
			message.IntermissionReq = new IntermissionReq
			{
				Result = game.Results.First(r => r.Scope == MatchScope.Game),
				Options = { new UserOption { ResponseType = ClientMessageType.EnterSideboardingReq } }
			};
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			return request.IntermissionReq.Options.Any(o => o.ResponseType == answer.Type) ? FailureReason.None : FailureReason.ReqRespMismatch;
		}
	}

	/// <summary>Between games the seat submits its deck, which must hold the cards it played with.</summary>
	public sealed class SubmitDeckStep : OnceStep
	{
		protected override GREToClientMessage Ask(Game game, Seat seat)
		{
			var message = game.Message(seat, GREMessageType.SubmitDeckReq);
			message.SubmitDeckReq = new SubmitDeckReq { Deck = new DeckMessage { DeckCards = { seat.Deck } } };
			return message;
		}

		protected override FailureReason Answer(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			var deck = answer.SubmitDeckResp?.Deck;
			if (deck == null)
			{
				return Judge.Body(answer, ClientMessageType.SubmitDeckResp, deck);
			}
			var cards = deck.DeckCards.Concat(deck.SideboardCards).OrderBy(x => x);
			return cards.SequenceEqual(seat.Deck.OrderBy(x => x)) ? FailureReason.None : FailureReason.InvalidDeck;
		}
	}
}
