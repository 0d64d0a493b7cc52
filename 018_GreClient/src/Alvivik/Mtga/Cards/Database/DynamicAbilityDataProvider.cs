/*
 * Keeps abilities created during a game in a locked dictionary keyed by their new id, and layers
 * that store beneath the database so ability lookups try the database first and fall back to the
 * game's entries.
 */
using System.Collections.Generic;
using System.Linq;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Holds the abilities made during a game. Each copies its base ability's record under its
	/// own id; a base the database does not know gives a blank record with that id.
	/// </summary>
	public class DynamicAbilityDataProvider : IDynamicAbilityDataProvider
	{
		private readonly IAbilityDataProvider _baseAbilityProvider;
		private readonly Dictionary<uint, DynamicAbilityPrintingData> _dynamicAbilities = new Dictionary<uint, DynamicAbilityPrintingData>();

		public DynamicAbilityDataProvider(IAbilityDataProvider baseAbilityProvider)
		{
			_baseAbilityProvider = baseAbilityProvider ?? NullAbilityDataProvider.Default;
		}

		public DynamicAbilityPrintingData AddDynamicAbility(uint grpId, uint baseGrpId, IEnumerable<uint> affectedIds, string cost, int actionCostPromptId, uint? parameter)
		{
			// Built before taking the lock, so only the dictionary write is serialized.
			AbilityPrintingRecord record = new AbilityPrintingRecord(_baseAbilityProvider.GetAbilityRecordById(baseGrpId), grpId);
			// The affected ids are copied to an array, so later changes to the caller's sequence
			// do not reach the stored data; null becomes an empty array.
			DynamicAbilityPrintingData data = new DynamicAbilityPrintingData(record, baseGrpId, affectedIds?.ToArray() ?? System.Array.Empty<uint>(), cost, actionCostPromptId, parameter);
			lock (_dynamicAbilities)
			{
				// Indexer assignment: adding the same grpId again replaces the earlier entry
				// instead of throwing.
				_dynamicAbilities[grpId] = data;
			}
			return data;
		}

		public DynamicAbilityPrintingData GetDynamicAbilityById(uint grpId)
		{
			lock (_dynamicAbilities)
			{
				return _dynamicAbilities.TryGetValue(grpId, out DynamicAbilityPrintingData data) ? data : null;
			}
		}

		public void Clear()
		{
			lock (_dynamicAbilities)
			{
				_dynamicAbilities.Clear();
			}
		}
	}

	/// <summary>
	/// Database abilities first, then the dynamic ones of the running game.
	/// </summary>
	public class LayeredAbilityDataProvider : IAbilityDataProvider
	{
		private readonly IAbilityDataProvider _baseAbilityProvider;
		private readonly IDynamicAbilityDataProvider _dynamicAbilityProvider;

		public LayeredAbilityDataProvider(IAbilityDataProvider baseAbilityProvider, IDynamicAbilityDataProvider dynamicAbilityProvider)
		{
			_baseAbilityProvider = baseAbilityProvider ?? NullAbilityDataProvider.Default;
			_dynamicAbilityProvider = dynamicAbilityProvider ?? NullDynamicAbilityDataProvider.Default;
		}

		public AbilityPrintingRecord GetAbilityRecordById(uint id)
		{
			// Counts as a hit only for a nonzero id whose returned record carries that same id;
			// otherwise record holds what the base returned, which is the last fallback below.
			if (_baseAbilityProvider.TryGetAbilityRecordById(id, out AbilityPrintingRecord record))
			{
				return record;
			}
			return _dynamicAbilityProvider.GetDynamicAbilityById(id)?.Record ?? record;
		}

		public AbilityPrintingData GetAbilityPrintingById(uint id)
		{
			// A null from the database falls through to the game's entry, which may also be null.
			return _baseAbilityProvider.GetAbilityPrintingById(id) ?? _dynamicAbilityProvider.GetDynamicAbilityById(id);
		}

		public IEnumerable<uint> GetAbilityIds()
		{
			// Only database ids are listed; dynamic abilities are left out.
			return _baseAbilityProvider.GetAbilityIds();
		}
	}
}
