using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// An effect waiting on a player (a delayed choice, a cost to pay later): the object it comes
	/// from and its ability.
	/// </summary>
	public readonly struct PendingEffectData : IEquatable<PendingEffectData>
	{
		public readonly uint AffectorId;

		public readonly uint AbilityGrpId;

		public PendingEffectData(uint affectorId, uint abilityGrpId)
		{
			AffectorId = affectorId;
			AbilityGrpId = abilityGrpId;
		}

		public bool Equals(PendingEffectData other) => AffectorId == other.AffectorId && AbilityGrpId == other.AbilityGrpId;

		public override bool Equals(object obj) => obj is PendingEffectData other && Equals(other);

		public override int GetHashCode() => HashCode.Combine(AffectorId, AbilityGrpId);

		public override string ToString() => $"pending effect of {AffectorId} (ability {AbilityGrpId})";
	}

	/// <summary>
	/// A replacement effect that applies to an entity: which effect, from where, to whom.
	/// </summary>
	public class ReplacementEffectData
	{
		/// <summary>
		/// Compares the effect alone, whatever objects it comes from or applies to.
		/// </summary>
		public static readonly IEqualityComparer<ReplacementEffectData> IgnoreSourcesAndRecipientsEqComparer = new EffectComparer();

		public uint ReplacementEffectId;

		public uint AbilityGrpId;

		public List<uint> SourceIds = new List<uint>();

		public List<uint> RecipientIds = new List<uint>();

		public override string ToString() => $"replacement effect {ReplacementEffectId} (ability {AbilityGrpId})";

		private sealed class EffectComparer : IEqualityComparer<ReplacementEffectData>
		{
			public bool Equals(ReplacementEffectData x, ReplacementEffectData y)
			{
				return ReferenceEquals(x, y) || (x != null && y != null && x.ReplacementEffectId == y.ReplacementEffectId && x.AbilityGrpId == y.AbilityGrpId);
			}

			public int GetHashCode(ReplacementEffectData obj) => HashCode.Combine(obj.ReplacementEffectId, obj.AbilityGrpId);
		}
	}

	/// <summary>
	/// Compares qualifications by what they are and where they come from.
	/// </summary>
	public class PlayerQualificationDataEqualityComparer : IEqualityComparer<QualificationData>
	{
		public bool Equals(QualificationData x, QualificationData y)
		{
			return ReferenceEquals(x, y) || (x != null && y != null && x.AffectorId == y.AffectorId && x.AbilityGrpId == y.AbilityGrpId);
		}

		public int GetHashCode(QualificationData obj) => HashCode.Combine(obj.AffectorId, obj.AbilityGrpId);
	}

	/// <summary>
	/// An object in exile with time counters or the like, which comes back when they run out: the
	/// annotation that tells of it, its controller, the object and the ability.
	/// </summary>
	public readonly struct SuspendLikeData
	{
		public readonly uint Id;

		public readonly uint ControllerId;

		public readonly uint InstanceId;

		public readonly uint AbilityGrpId;

		public SuspendLikeData(uint id, uint controllerId, uint instanceId, uint abilityGrpId)
		{
			Id = id;
			ControllerId = controllerId;
			InstanceId = instanceId;
			AbilityGrpId = abilityGrpId;
		}

		public override string ToString() => $"suspend-like {Id}: card {InstanceId} (ability {AbilityGrpId}) of {ControllerId}";
	}

	/// <summary>
	/// The targets an object chose for one of its targeting abilities.
	/// </summary>
	public class TargetSpec
	{
		public readonly uint Affector;

		public readonly List<uint> Affected;

		public readonly uint AbilityId;

		public readonly uint Index;

		public readonly List<int> Distributions;

		public readonly Prompt Prompt;

		public TargetSpec(uint affector, List<uint> affected, uint abilityId, uint index, List<int> distributions, Prompt prompt)
		{
			Affector = affector;
			Affected = affected;
			AbilityId = abilityId;
			Index = index;
			Distributions = distributions;
			Prompt = prompt;
		}
	}

	/// <summary>
	/// A designation an entity bears (monarch, the ring-bearer, a prepared copy...).
	/// </summary>
	public struct DesignationData : IEquatable<DesignationData>
	{
		public Designation Type;

		public uint AffectorId;

		/// <summary>
		/// The card a prepared copy was made from.
		/// </summary>
		public uint? PreparedCopyInstanceId;

		public bool Equals(DesignationData other) => Type == other.Type && AffectorId == other.AffectorId && PreparedCopyInstanceId == other.PreparedCopyInstanceId;

		public override bool Equals(object obj) => obj is DesignationData other && Equals(other);

		public override int GetHashCode() => HashCode.Combine(Type, AffectorId, PreparedCopyInstanceId);

		public override string ToString() => $"{Type} from {AffectorId}";
	}

	/// <summary>
	/// A number shown beside a player to help them (cards left to draw, a speed...).
	/// </summary>
	public readonly struct PlayerNumericAid
	{
		public readonly uint Id;

		public readonly int Value;

		public PlayerNumericAid(uint id, int value)
		{
			Id = id;
			Value = value;
		}

		public override string ToString() => $"aid {Id} = {Value}";
	}

	/// <summary>
	/// Why a card is face down, and what it was before it was turned face up.
	/// </summary>
	public class FaceDownState
	{
		public CardMechanicType ReasonFaceDown { get; set; }

		public CardMechanicType WasTurnedFaceUpFrom { get; private set; }

		public void SetWasTurnedFaceUpFrom(CardMechanicType reason)
		{
			WasTurnedFaceUpFrom = reason;
		}
	}
}
