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

		public Dictionary<CounterType, int> Counters { get; } = new Dictionary<CounterType, int>();

		public MtgCardInstance Parent { get; set; }

		public List<MtgCardInstance> LinkedFaceInstances { get; } = new List<MtgCardInstance>();

		public IReadOnlyList<LayeredEffectData> LayeredEffects { get; set; } = new List<LayeredEffectData>();

		/// <summary>
		/// How many times a boon triggers in all, when the object is a boon.
		/// </summary>
		public uint? BoonTriggersInitial { get; set; }
	}

	public class MtgZone
	{
		public ZoneType Type { get; set; }

		public Visibility Visibility { get; set; }
	}

	/// <summary>
	/// An effect applied to a card in layers; Details holds its named values (an int or a list of
	/// ints each).
	/// </summary>
	public class LayeredEffectData
	{
		public Dictionary<string, object> Details { get; } = new Dictionary<string, object>();
	}

	/// <summary>
	/// The cards of a game the client can see, by instance id.
	/// </summary>
	public class MtgGameState
	{
		public Dictionary<uint, MtgCardInstance> VisibleCards { get; } = new Dictionary<uint, MtgCardInstance>();

		public MtgCardInstance GetCardById(uint instanceId)
		{
			return VisibleCards.TryGetValue(instanceId, out MtgCardInstance card) ? card : null;
		}
	}
}
