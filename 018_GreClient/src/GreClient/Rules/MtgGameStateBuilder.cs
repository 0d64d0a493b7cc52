/*
 * Tracks the game for one seat from the rules engine's game state messages. It keeps the raw
 * players, zones, objects and persistent annotations in dictionaries that full messages reset and
 * diffs update. Apply merges a message into those dictionaries, then builds a fresh MtgGameState
 * from them. It fills that state from annotations and links its references, then collects events
 * from annotation parsers and from generators that compare the old and new states. State is
 * replaced only at the end, so every step up to then sees the previous state as the old one.
 */
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using GreClient.CardData;
using GreClient.Rules.Annotations;
using GreClient.Rules.CardReferenceHandlers;
using GreClient.Rules.EventGeneration;

namespace GreClient.Rules
{
	/// <summary>
	/// Keeps the game as the rules engine's game state messages tell it to one seat: a full message
	/// replaces what it knows, a diff updates it. Each message gives a new MtgGameState, with the
	/// annotations parsed into it and its references set up, and the events found between it and
	/// the one before.
	/// </summary>
	public class MtgGameStateBuilder
	{
		/// <summary>
		/// An annotation type with no entry here gets no state parsing. An annotation listing
		/// several types runs the parser for each type that has one.
		/// </summary>
		private static readonly Dictionary<AnnotationType, IAnnotationStateParser> StateParsers = new Dictionary<AnnotationType, IAnnotationStateParser>
		{
			[AnnotationType.Counter] = new CounterStateAnnotationParser(),
			[AnnotationType.PendingEffect] = new PendingEffectStateAnnotationParser(),
			[AnnotationType.SuspendLike] = new SuspendLikeStateAnnotationParser(),
			[AnnotationType.TargetSpec] = new TargetSpecStateAnnotationParser(),
			[AnnotationType.TemporaryPermanent] = new TemporaryPermanentStateAnnotationParser(),
			[AnnotationType.SwitchPowerToughness] = new SwitchPowerToughnessStateAnnotationParser(),
			[AnnotationType.TurnPermanent] = new TurnedPermanentAnnotationParser(),
			[AnnotationType.GroupedIds] = new GroupedIdsStateAnnotationParser(),
			[AnnotationType.TriggeringObject] = new TriggeringObjectAnnotationParser(),
			[AnnotationType.UseOrCostsManaCost] = new UseOrCostsManaCostAnnotationParser(),
			[AnnotationType.SuppressedPowerAndToughness] = new SuppressedPowerAndToughnessStateParser()
		};

		/// <summary>
		/// These parsers are kept per builder because Apply writes the old and new states into them
		/// before each use.
		/// </summary>
		private readonly Dictionary<AnnotationType, IAnnotationEventParser> _eventParsers;

		/// <summary>
		/// The generators run in this order, and their events are appended in this order.
		/// </summary>
		private readonly IGameStateEventGenerator[] _generators =
		{
			DiffEventGeneratorFactory.PlayerDiffGenerator(),
			new CardDiffEventGenerator(),
			new RevealedCardCreatedEventGenerator(),
			new RevealedCardUpdatedEventGenerator(),
			new RevealedCardDeletedEventGenerator()
		};

		private readonly RelatedZoneUpdateGenerator _relatedZones = new RelatedZoneUpdateGenerator();

		private readonly ICardReferenceHandler[] _referenceHandlers;

		/// <summary>
		/// Build compares each seat and team with this seat to mark players as LocalPlayer,
		/// Teammate or Opponent.
		/// </summary>
		private readonly uint _localSeatId;

		/// <summary>
		/// Raw message data gathered across messages, keyed by seat number, zone id, instance id
		/// and annotation id. Diffs only add to it or remove from it.
		/// </summary>
		private GameInfo _gameInfo = new GameInfo();
		private TurnInfo _turnInfo = new TurnInfo();
		private readonly Dictionary<uint, PlayerInfo> _players = new Dictionary<uint, PlayerInfo>();
		private readonly Dictionary<uint, ZoneInfo> _zones = new Dictionary<uint, ZoneInfo>();
		private readonly Dictionary<uint, GameObjectInfo> _objects = new Dictionary<uint, GameObjectInfo>();
		private readonly Dictionary<uint, AnnotationInfo> _persistentAnnotations = new Dictionary<uint, AnnotationInfo>();

		/// <summary>
		/// The builder starts with an empty state, so the first Apply compares against a game with
		/// nothing in it.
		/// </summary>
		public MtgGameState State { get; private set; } = new MtgGameState();

		public MtgGameStateBuilder(uint localSeatId, IAbilityDataProvider abilityProvider)
		{
			_localSeatId = localSeatId;
			// One instance serves both counter annotation types. An annotation that lists both
			// types is processed by it twice.
			var counterChanges = new CounterChangedAnnotationParser();
			_eventParsers = new Dictionary<AnnotationType, IAnnotationEventParser>
			{
				[AnnotationType.ModifiedLife] = new ModifiedLifeAnnotationParser(),
				[AnnotationType.CounterAdded] = counterChanges,
				[AnnotationType.CounterRemoved] = counterChanges
			};
			_referenceHandlers = new ICardReferenceHandler[]
			{
				new FacetReferenceHandler(),
				new ParentChildReferenceHandler(abilityProvider),
				new TargetReferenceHandler(),
				new BlockerReferenceHandler(),
				new DelayedTriggerReferenceHandler(),
				new DesignationReferenceHandler()
			};
		}

		/// <summary>
		/// Applies the message; returns the events between the state before and the one after.
		/// </summary>
		public List<GameRulesEvent> Apply(GameStateMessage message)
		{
			Merge(message);
			MtgGameState oldState = State;
			MtgGameState newState = Build(message.GameStateId);
			// Merge has already stored this message's persistent annotations, so state parsing
			// sees all current persistent annotations as well as this message's own.
			foreach (AnnotationInfo ai in message.Annotations.Concat(_persistentAnnotations.Values))
			{
				foreach (AnnotationType type in ai.Type)
				{
					if (StateParsers.TryGetValue(type, out IAnnotationStateParser parser))
					{
						parser.Process(ai, oldState, newState);
					}
				}
			}
			// Handlers run after every state parser has filled newState, in the order of the
			// array.
			foreach (ICardReferenceHandler handler in _referenceHandlers)
			{
				handler.SetupReferences(newState);
			}

			var events = new List<GameRulesEvent>();
			// Each event parser must implement both INeedMtgGameState interfaces, or these casts
			// throw InvalidCastException.
			foreach (IAnnotationEventParser parser in _eventParsers.Values)
			{
				((INeedMtgGameState_Old)parser).oldState = oldState;
				((INeedMtgGameState_New)parser).newState = newState;
			}
			// Only this message's annotations produce events. The stored persistent ones feed
			// state parsing alone.
			foreach (AnnotationInfo ai in message.Annotations)
			{
				foreach (AnnotationType type in ai.Type)
				{
					if (_eventParsers.TryGetValue(type, out IAnnotationEventParser parser))
					{
						events.AddRange(parser.Process(ai));
					}
				}
			}
			foreach (IGameStateEventGenerator generator in _generators)
			{
				events.AddRange(generator.Generate(oldState, newState));
			}
			events.AddRange(SuspendLikeEventGenerator.Generate(oldState, newState));
			// ToList runs the generator over the events first, because adding to the list while it
			// is enumerated would throw InvalidOperationException.
			events.AddRange(_relatedZones.GenerateEvents(events).ToList());
			State = newState;
			return events;
		}

		private void Merge(GameStateMessage message)
		{
			// A full message clears the cached data. GameInfo and TurnInfo are not cleared; they
			// keep their last value unless the message replaces them.
			if (message.Type == GameStateType.Full)
			{
				_players.Clear();
				_zones.Clear();
				_objects.Clear();
				_persistentAnnotations.Clear();
			}
			_gameInfo = message.GameInfo ?? _gameInfo;
			_turnInfo = message.TurnInfo ?? _turnInfo;
			// Entries are upserted by key, so a later entry with the same seat, zone or id
			// overwrites an earlier one.
			message.Players.ToList().ForEach(x => _players[x.SystemSeatNumber] = x);
			message.Zones.ToList().ForEach(x => _zones[x.ZoneId] = x);
			message.GameObjects.ToList().ForEach(x => _objects[x.InstanceId] = x);
			// Deletions run after the upserts, so an object that is both sent and deleted in one
			// message ends up removed.
			message.DiffDeletedInstanceIds.ToList().ForEach(x => _objects.Remove(x));
			message.PersistentAnnotations.ToList().ForEach(x => _persistentAnnotations[x.Id] = x);
			message.DiffDeletedPersistentAnnotationIds.ToList().ForEach(x => _persistentAnnotations.Remove(x));
		}

		private MtgGameState Build(uint gameStateId)
		{
			var state = new MtgGameState
			{
				GameStateId = gameStateId,
				Stage = _gameInfo.Stage,
				TurnNumber = _turnInfo.TurnNumber
			};
			// When the local seat is unknown, localTeam is 0, and any player with TeamId 0 is then
			// marked Teammate. With local seat 1 on team 1, seat 2 on team 2 becomes Opponent.
			uint localTeam = _players.TryGetValue(_localSeatId, out PlayerInfo local) ? local.TeamId : 0;
			// Players are added in seat order, so State.Players is sorted by seat number.
			foreach (PlayerInfo info in _players.Values.OrderBy(x => x.SystemSeatNumber))
			{
				var player = new MtgPlayer
				{
					InstanceId = info.SystemSeatNumber,
					ClientPlayerEnum = info.SystemSeatNumber == _localSeatId ? GREPlayerNum.LocalPlayer : info.TeamId == localTeam ? GREPlayerNum.Teammate : GREPlayerNum.Opponent,
					ControllerId = info.ControllerSeatId,
					Status = info.Status,
					LifeTotal = info.LifeTotal,
					MaxHandSize = info.MaxHandSize
				};
				foreach (ManaInfo mana in info.ManaPool)
				{
					// Entries of the same colour are summed, so Red 1 and Red 2 give Red 3.
					player.ManaPool[mana.Color] = (player.ManaPool.TryGetValue(mana.Color, out uint count) ? count : 0) + mana.Count;
				}
				state.Players.Add(player);
			}
			foreach (ZoneInfo info in _zones.Values)
			{
				// List.Find returns null when no player has this seat, leaving the zone without an
				// owner.
				var zone = new MtgZone { Id = info.ZoneId, Type = info.Type, Visibility = info.Visibility, Owner = state.GetPlayerById(info.OwnerSeatId) };
				zone.CardIds.AddRange(info.ObjectInstanceIds);
				state.Zones[zone.Id] = zone;
			}
			foreach (GameObjectInfo info in _objects.Values)
			{
				// An object whose zone id is not cached gets a null Zone and is added to no zone's
				// VisibleCards.
				state.Zones.TryGetValue(info.ZoneId, out MtgZone zone);
				var card = new MtgCardInstance
				{
					InstanceId = info.InstanceId,
					GrpId = info.GrpId,
					BaseGrpId = info.GrpId,
					TitleId = info.Name,
					ObjectType = info.Type,
					Zone = zone,
					Visibility = info.Visibility,
					Owner = state.GetPlayerById(info.OwnerSeatId),
					ParentId = info.ParentId,
					ObjectSourceGrpId = info.ObjectSourceGrpId,
					SkinCode = info.SkinCode,
					BaseSkinCode = info.BaseSkinCode,
					Power = info.Power != null ? new StringBackedInt(info.Power.Value) : StringBackedInt.UNDEFINED,
					Toughness = info.Toughness != null ? new StringBackedInt(info.Toughness.Value) : StringBackedInt.UNDEFINED,
					Loyalty = info.Loyalty?.Value ?? 0,
					IsCopy = info.IsCopy,
					AttackState = info.AttackState,
					Colors = info.Color.ToList(),
					CardTypes = info.CardTypes.ToList(),
					Subtypes = info.Subtypes.ToList(),
					Supertypes = info.SuperTypes.ToList()
				};
				card.AbilityOriginalCardGrpIds.AddRange(info.AbilityOriginalCardGrpIds);
				// Revealed copies go only into RevealedCards. They are not entered in
				// VisibleCards, added to a zone, or given block info.
				if (info.Type == GameObjectType.RevealedCard)
				{
					state.RevealedCards[card.InstanceId] = card;
					continue;
				}
				state.VisibleCards[card.InstanceId] = card;
				// A zone's VisibleCards follow the order of enumeration over _objects, while
				// CardIds keeps the zone's own order.
				zone?.VisibleCards.Add(card);
				// Block info is kept only for a blocking object that actually carries it.
				if (info.BlockInfo != null && info.BlockState == BlockState.Blocking)
				{
					state.BlockInfo[card.InstanceId] = info.BlockInfo;
				}
			}
			return state;
		}
	}
}
