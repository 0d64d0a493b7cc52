/*
 * Defines the events the client reports when one game state gives way to the next. Each event
 * carries the change as public fields or as values set once in its constructor. Each ToString
 * gives a one-line description of the event. Two abstract families, the player-numeric-aid events
 * and the suspend-like events, share one payload and one ToString, and their subclasses only name
 * the kind of change. Removing a suspend-like entry carries just its id.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Something that happened in the game between two game states, as the client tells it to what
	/// shows the game.
	/// </summary>
	public abstract class GameRulesEvent
	{
	}

	/// <summary>
	/// A card came, went, moved to another zone or changed owner.
	/// </summary>
	public class CardChangedEvent : GameRulesEvent
	{
		public PropertyType Property;

		public MtgCardInstance OldInstance;

		public MtgCardInstance NewInstance;

		/// <summary>
		/// Created reads only NewInstance and Deleted reads only OldInstance, so the other instance
		/// may be null for those two. Every other property reads both zones, so both instances must
		/// be set. For example, a card moving from Hand to Battlefield prints "Hand -&gt;
		/// Battlefield".
		/// </summary>
		public override string ToString() => Property switch
		{
			PropertyType.Created => $"{NewInstance} created in {NewInstance.Zone}",
			PropertyType.Deleted => $"{OldInstance} deleted from {OldInstance.Zone}",
			_ => $"{NewInstance} {Property}: {OldInstance.Zone} -> {NewInstance.Zone}"
		};
	}

	public class ZoneUpdatedEvent : GameRulesEvent
	{
		public MtgZone Zone;

		/// <summary>
		/// The count comes from CardIds, which holds every object in the zone, hidden ones
		/// included, so it can be larger than the visible cards.
		/// </summary>
		public override string ToString() => $"zone updated: {Zone} ({Zone.CardIds.Count} cards)";
	}

	public class CardRevealedEvent : GameRulesEvent
	{
		public RevealEventType EventType;

		public MtgCardInstance CreateInstance;

		public uint OwnerId;

		public uint DeleteId;

		/// <summary>
		/// A Delete reads only DeleteId. Any other event type reads CreateInstance and OwnerId
		/// instead.
		/// </summary>
		public override string ToString() => EventType == RevealEventType.Delete ? $"revealed card {DeleteId} hidden again" : $"{CreateInstance} of player {OwnerId} revealed";
	}

	public class RevealedCardChangedEvent : GameRulesEvent
	{
		public readonly uint InstanceId;

		public RevealedCardChangedEvent(uint instanceId)
		{
			InstanceId = instanceId;
		}

		public override string ToString() => $"revealed card {InstanceId} changed";
	}

	public class UpdatePlayerHandSize : GameRulesEvent
	{
		public GREPlayerNum Player;

		public uint MaxHandSize;

		public override string ToString() => $"{Player} maximum hand size {MaxHandSize}";
	}

	public class LifeTotalChangedEvent : GameRulesEvent
	{
		public uint PlayerId;

		public int OldLifeTotal;

		public int NewLifeTotal;

		public override string ToString() => $"player {PlayerId} life {OldLifeTotal} -> {NewLifeTotal}";
	}

	public class CounterChangedEvent : GameRulesEvent
	{
		public uint EntityId;

		public CounterType CounterType;

		public int OldCount;

		public int NewCount;

		public override string ToString() => $"{EntityId} {CounterType} counters {OldCount} -> {NewCount}";
	}

	public class ManaPoolChangedEvent : GameRulesEvent
	{
		public uint PlayerId;

		public Dictionary<ManaColor, uint> ManaPool;

		/// <summary>
		/// ManaPool must not be null. Each entry is printed as "count colour" in the dictionary's
		/// enumeration order, so a pool holding two Red prints "[2 Red]".
		/// </summary>
		public override string ToString() => $"player {PlayerId} mana pool [{string.Join(", ", System.Linq.Enumerable.Select(ManaPool, x => $"{x.Value} {x.Key}"))}]";
	}

	public class GameWideCountChangedEvent : GameRulesEvent
	{
		public uint PlayerId;

		public string Name;

		public int Count;

		public override string ToString() => $"player {PlayerId} {Name} = {Count}";
	}

	public class AbilityModificationEvent : GameRulesEvent
	{
		public uint EntityId;

		public uint AbilityGrpId;

		public bool Added;

		/// <summary>
		/// Added picks the verb here, while DesignationChangedEvent and the pending-effect and
		/// qualification events use a Removed flag with the opposite sense.
		/// </summary>
		public override string ToString() => $"{EntityId} {(Added ? "gains" : "loses")} ability {AbilityGrpId}";
	}

	public class DeletePlayerEvent : GameRulesEvent
	{
		public uint PlayerId;

		public override string ToString() => $"player {PlayerId} left the game";
	}

	public class DesignationChangedEvent : GameRulesEvent
	{
		public uint EntityId;

		public DesignationData Designation;

		public bool Removed;

		public override string ToString() => $"{EntityId} {(Removed ? "loses" : "gains")} designation {Designation}";
	}

	public class UpdatePendingEffectEvent : GameRulesEvent
	{
		public uint AffectedId;

		public PendingEffectData PendingEffect;

		public bool Removed;

		/// <summary>
		/// AffectedId is printed as a player, matching where PendingEffects are kept, on MtgPlayer.
		/// </summary>
		public override string ToString() => $"player {AffectedId} {(Removed ? "no longer has" : "has")} {PendingEffect}";
	}

	public class UpdateQualificationEvent : GameRulesEvent
	{
		public uint AffectedId;

		public QualificationData Qualification;

		public bool Removed;

		public override string ToString() => $"player {AffectedId} {(Removed ? "loses" : "gains")} {Qualification}";
	}

	public class ReplacementEffectChangedEvent : GameRulesEvent
	{
		public bool Added;

		public bool Removed;

		public ReplacementEffectData EffectData;

		public MtgEntity Entity;

		/// <summary>
		/// Only Added is read. An event whose Added is false prints "loses", whatever Removed
		/// holds.
		/// </summary>
		public override string ToString() => $"{Entity} {(Added ? "gains" : "loses")} {EffectData}";
	}

	public class PlayerControllerChanged : GameRulesEvent
	{
		public readonly uint PlayerId;

		public PlayerControllerChanged(uint playerId)
		{
			PlayerId = playerId;
		}

		public override string ToString() => $"player {PlayerId} control changed";
	}

	public abstract class PlayerNumericAidEvent : GameRulesEvent
	{
		public readonly uint PlayerId;

		public readonly PlayerNumericAid NumericAid;

		/// <summary>
		/// The struct is passed by readonly reference, and assigning it to the field stores a copy.
		/// </summary>
		protected PlayerNumericAidEvent(uint playerId, in PlayerNumericAid numericAid)
		{
			PlayerId = playerId;
			NumericAid = numericAid;
		}

		/// <summary>
		/// GetType().Name names the concrete subclass, so an add of aid 5 with value 3 for player 2
		/// prints "player 2 AddPlayerNumericAid aid 5 = 3".
		/// </summary>
		public override string ToString() => $"player {PlayerId} {GetType().Name} {NumericAid}";
	}

	public class AddPlayerNumericAid : PlayerNumericAidEvent
	{
		public AddPlayerNumericAid(uint playerId, in PlayerNumericAid numericAid) : base(playerId, in numericAid)
		{
		}
	}

	public class UpdatePlayerNumericAid : PlayerNumericAidEvent
	{
		public UpdatePlayerNumericAid(uint playerId, in PlayerNumericAid numericAid) : base(playerId, in numericAid)
		{
		}
	}

	public class RemovePlayerNumericAid : PlayerNumericAidEvent
	{
		public RemovePlayerNumericAid(uint playerId, in PlayerNumericAid numericAid) : base(playerId, in numericAid)
		{
		}
	}

	public abstract class SuspendLikeInfoEvent : GameRulesEvent
	{
		public readonly SuspendLikeData Data;

		protected SuspendLikeInfoEvent(SuspendLikeData data)
		{
			Data = data;
		}

		public override string ToString() => $"{GetType().Name}: {Data}";
	}

	public class SuspendLikeInfoCreated : SuspendLikeInfoEvent
	{
		public SuspendLikeInfoCreated(SuspendLikeData data) : base(data)
		{
		}
	}

	public class SuspendLikeInfoUpdated : SuspendLikeInfoEvent
	{
		public SuspendLikeInfoUpdated(SuspendLikeData data) : base(data)
		{
		}
	}

	/// <summary>
	/// This class does not derive from SuspendLikeInfoEvent, so it carries only the id and none of
	/// the SuspendLikeData.
	/// </summary>
	public class SuspendLikeInfoRemoved : GameRulesEvent
	{
		public readonly uint Id;

		public SuspendLikeInfoRemoved(uint id)
		{
			Id = id;
		}

		public override string ToString() => $"suspend-like {Id} removed";
	}
}
