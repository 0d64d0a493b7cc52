using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace GreClient.Rules
{
	/// <summary>
	/// One card object of a game: its printed characteristics as they stand now, where it is, and
	/// the faces linked to it. CardPrintingData.CreateInstance builds one from a printing.
	/// </summary>
	public class MtgCardInstance : MtgEntity
	{
		public uint GrpId { get; set; }

		public uint TitleId { get; set; }

		public GameObjectType ObjectType { get; set; }

		public MtgZone Zone { get; set; }

		public Visibility Visibility { get; set; }

		public StringBackedInt Power { get; set; }

		public StringBackedInt Toughness { get; set; }

		public uint Loyalty { get; set; }

		public uint Defense { get; set; }

		public List<CardColor> Colors { get; set; } = new List<CardColor>();

		public List<SuperType> Supertypes { get; set; } = new List<SuperType>();

		public List<CardType> CardTypes { get; set; } = new List<CardType>();

		public List<SubType> Subtypes { get; set; } = new List<SubType>();

		public List<AbilityPrintingData> Abilities { get; set; } = new List<AbilityPrintingData>();

		public MtgCardInstance Parent { get; set; }

		public List<MtgCardInstance> LinkedFaceInstances { get; } = new List<MtgCardInstance>();

		public IReadOnlyList<LayeredEffectData> LayeredEffects { get; set; } = new List<LayeredEffectData>();

		/// <summary>
		/// How many times a boon triggers in all, when the object is a boon.
		/// </summary>
		public uint? BoonTriggersInitial { get; set; }

		public uint BaseGrpId { get; set; }

		public string SkinCode { get; set; }

		public string BaseSkinCode { get; set; }

		public uint ObjectSourceGrpId { get; set; }

		public CardPrintingData ObjectSourcePrinting { get; set; }

		public uint ParentId { get; set; }

		public MtgPlayer Owner { get; set; }

		public bool IsCopy { get; set; }

		public bool IsObjectCopy { get; set; }

		public bool IsTemporary { get; set; }

		public bool RevealedToOpponent { get; set; }

		public AttackState AttackState { get; set; }

		public StringBackedInt SuppressedPower { get; set; } = StringBackedInt.UNDEFINED;

		public StringBackedInt SuppressedToughness { get; set; } = StringBackedInt.UNDEFINED;

		public bool PowerToughnessInverted { get; set; }

		public FaceDownState FaceDownState { get; } = new FaceDownState();

		public List<ManaQuantity> ManaCostOverride { get; set; }

		public List<int> GroupedIds { get; } = new List<int>();

		public List<uint> BlockedByIds { get; } = new List<uint>();

		public List<MtgCardInstance> Children { get; } = new List<MtgCardInstance>();

		public List<uint> TargetIds { get; } = new List<uint>();

		public List<MtgEntity> Targets { get; } = new List<MtgEntity>();

		public List<MtgEntity> TargetedBy { get; } = new List<MtgEntity>();

		public List<uint> TargetedByIds { get; } = new List<uint>();

		public List<KeyValuePair<MtgEntity, int>> Distributions { get; } = new List<KeyValuePair<MtgEntity, int>>();

		public List<ActionInfo> Actions { get; } = new List<ActionInfo>();

		public List<AbilityWordData> ActiveAbilityWords { get; } = new List<AbilityWordData>();

		public HashSet<uint> LinkedInfoTitleLocIds { get; } = new HashSet<uint>();

		public List<LinkedInfoText> LinkedInfoText { get; } = new List<LinkedInfoText>();

		/// <summary>
		/// Where the card's added abilities come from.
		/// </summary>
		public List<AbilityAdder> AbilityAdders { get; } = new List<AbilityAdder>();

		public List<uint> AbilityOriginalCardGrpIds { get; } = new List<uint>();

		public MtgCardInstance MutationParent { get; set; }

		public List<MtgCardInstance> MutationChildren { get; } = new List<MtgCardInstance>();

		public override string ToString() => $"card {InstanceId} ({GrpId})";
	}

	/// <summary>
	/// An ability a card was given: the card it came from and the card that gave it.
	/// </summary>
	public readonly struct AbilityAdder
	{
		public readonly uint SourceGrpId;

		public readonly uint AddedByGrpId;

		public AbilityAdder(uint sourceGrpId, uint addedByGrpId)
		{
			SourceGrpId = sourceGrpId;
			AddedByGrpId = addedByGrpId;
		}
	}

	public class MtgZone
	{
		public uint Id { get; set; }

		public ZoneType Type { get; set; }

		public Visibility Visibility { get; set; }

		public MtgPlayer Owner { get; set; }

		public uint OwnerId => Owner?.InstanceId ?? 0;

		/// <summary>
		/// Every object in the zone, seen or not, in the zone's order.
		/// </summary>
		public List<uint> CardIds { get; } = new List<uint>();

		public List<MtgCardInstance> VisibleCards { get; } = new List<MtgCardInstance>();

		public override string ToString() => Owner == null ? $"{Type}" : $"{Type} of {Owner}";
	}

	/// <summary>
	/// An effect applied to a card in layers; Details holds its named values (an int or a list of
	/// ints each).
	/// </summary>
	public class LayeredEffectData
	{
		/// <summary>
		/// Equal when both hold the same details with the same values.
		/// </summary>
		public static readonly IEqualityComparer<LayeredEffectData> PerpetualAwareComparer = new DetailsComparer();

		public Dictionary<string, object> Details { get; } = new Dictionary<string, object>();

		private sealed class DetailsComparer : IEqualityComparer<LayeredEffectData>
		{
			public bool Equals(LayeredEffectData x, LayeredEffectData y)
			{
				if (ReferenceEquals(x, y))
				{
					return true;
				}
				if (x == null || y == null || x.Details.Count != y.Details.Count)
				{
					return false;
				}
				foreach (KeyValuePair<string, object> detail in x.Details)
				{
					if (!y.Details.TryGetValue(detail.Key, out object other) || !SameValue(detail.Value, other))
					{
						return false;
					}
				}
				return true;
			}

			public int GetHashCode(LayeredEffectData obj) => obj.Details.Count;

			private static bool SameValue(object a, object b)
			{
				return a is IEnumerable<int> listA && b is IEnumerable<int> listB ? System.Linq.Enumerable.SequenceEqual(listA, listB) : Equals(a, b);
			}
		}
	}
}
