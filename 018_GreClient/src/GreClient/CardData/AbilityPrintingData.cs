using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;

namespace GreClient.CardData
{
	/// <summary>
	/// The view model of one ability, over its database record; the abilities it refers to are
	/// looked up through its provider on first use.
	/// </summary>
	public class AbilityPrintingData
	{
		public readonly AbilityPrintingRecord Record;

		private readonly IAbilityDataProvider _abilityDataProvider;

		private IReadOnlyList<AbilityPrintingData> _referencedAbilities;

		public uint Id => Record.Id;

		public uint BaseId => Record.BaseId;

		public uint TextId => Record.TextId;

		public AbilityCategory Category => Record.Category;

		public AbilitySubCategory SubCategory => Record.SubCategory;

		public AbilityWord AbilityWord => Record.AbilityWord;

		public IReadOnlyList<uint> ReferencedAbilityIds => Record.ReferencedAbilityIds;

		public IReadOnlyList<AbilityType> ReferencedAbilityTypes => Record.ReferencedAbilityTypes;

		/// <summary>
		/// The referenced abilities the provider knows, in the order of ReferencedAbilityIds.
		/// </summary>
		public IReadOnlyList<AbilityPrintingData> ReferencedAbilities => LazyInitializer.EnsureInitialized(ref _referencedAbilities,
			() => ReferencedAbilityIds.Select(_abilityDataProvider.GetAbilityPrintingById).Where(x => x != null).ToArray());

		public AbilityPrintingData(AbilityPrintingRecord record, IAbilityDataProvider abilityDataProvider = null)
		{
			Record = record;
			_abilityDataProvider = abilityDataProvider ?? NullAbilityDataProvider.Default;
		}

		/// <summary>
		/// Keeps the other printing's provider and replaces its record.
		/// </summary>
		public AbilityPrintingData(AbilityPrintingData other, AbilityPrintingRecord record)
			: this(record, other._abilityDataProvider)
		{
		}

		/// <summary>
		/// A placeholder for an id the database does not know; it counts as not fully parsed.
		/// </summary>
		public static AbilityPrintingData InvalidAbility(uint id)
		{
			return new AbilityPrintingData(new AbilityPrintingRecord(id: id, fullyParsed: false));
		}

		public bool HasParseFailure()
		{
			return !Record.FullyParsed;
		}

		public override string ToString()
		{
			return $"Ability {Id} (base {BaseId}, text {TextId}, {Category}/{SubCategory})";
		}
	}

	public static class AbilityPrintingDataExtensions
	{
		public static bool ContainsAbilityWithBaseId(this IEnumerable<AbilityPrintingData> abilities, uint baseId)
		{
			return abilities.Any(x => x.BaseId == baseId);
		}
	}
}
