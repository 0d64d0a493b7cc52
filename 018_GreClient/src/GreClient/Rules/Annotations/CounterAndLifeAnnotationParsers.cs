using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	/// <summary>
	/// The counters an entity has: a persistent Counter annotation for each kind, with its count.
	/// </summary>
	public class CounterStateAnnotationParser : IAnnotationStateParser
	{
		public const string DETAIL_COUNTER_TYPE = "counter_type";
		public const string DETAIL_COUNT = "count";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			CounterType type = (CounterType)ai.GetInt32Detail(DETAIL_COUNTER_TYPE);
			foreach (uint affectedId in ai.AffectedIds)
			{
				if (newState.TryGetEntity(affectedId, out MtgEntity entity))
				{
					entity.Counters[type] = ai.GetInt32Detail(DETAIL_COUNT);
				}
			}
		}
	}

	/// <summary>
	/// An effect of the affector waiting on each affected player.
	/// </summary>
	public class PendingEffectStateAnnotationParser : IAnnotationStateParser
	{
		public const string DETAIL_ABILITY_GRPID = "abilityGrpId";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			var effect = new PendingEffectData(ai.AffectorId, (uint)ai.GetInt32Detail(DETAIL_ABILITY_GRPID));
			foreach (uint affectedId in ai.AffectedIds)
			{
				newState.GetPlayerById(affectedId)?.PendingEffects.Add(effect);
			}
		}
	}

	/// <summary>
	/// A life total that changed by the "life" detail: from the old state's total, or from where the
	/// annotations of the same update before it left it.
	/// </summary>
	public class ModifiedLifeAnnotationParser : IAnnotationEventParser, INeedMtgGameState_Old, INeedMtgGameState_New
	{
		public const string DETAIL_LIFE = "life";

		private readonly Dictionary<uint, int> _lifeTotals = new Dictionary<uint, int>();

		public MtgGameState oldState { private get; set; }

		public MtgGameState newState
		{
			set => _lifeTotals.Clear();
		}

		public IEnumerable<GameRulesEvent> Process(AnnotationInfo ai)
		{
			int change = ai.GetInt32Detail(DETAIL_LIFE);
			foreach (uint affectedId in ai.AffectedIds)
			{
				MtgPlayer player = oldState.GetPlayerById(affectedId);
				if (player != null && change != 0)
				{
					int life = _lifeTotals.TryGetValue(affectedId, out int running) ? running : player.LifeTotal;
					_lifeTotals[affectedId] = life + change;
					yield return new LifeTotalChangedEvent { PlayerId = affectedId, OldLifeTotal = life, NewLifeTotal = life + change };
				}
			}
		}
	}

	/// <summary>
	/// Counters put on or taken off an entity, by the "transaction_amount" detail: from the old
	/// state's count (none for an entity new to it), or from where the annotations of the same
	/// update before it left it.
	/// </summary>
	public class CounterChangedAnnotationParser : IAnnotationEventParser, INeedMtgGameState_Old, INeedMtgGameState_New
	{
		public const string DETAIL_AMOUNT = "transaction_amount";

		private readonly Dictionary<(uint, CounterType), int> _counts = new Dictionary<(uint, CounterType), int>();

		public MtgGameState oldState { private get; set; }

		public MtgGameState newState
		{
			set => _counts.Clear();
		}

		public IEnumerable<GameRulesEvent> Process(AnnotationInfo ai)
		{
			CounterType type = (CounterType)ai.GetInt32Detail(CounterStateAnnotationParser.DETAIL_COUNTER_TYPE);
			int amount = ai.GetInt32Detail(DETAIL_AMOUNT) * (ai.Type.Contains(AnnotationType.CounterRemoved) ? -1 : 1);
			foreach (uint affectedId in ai.AffectedIds)
			{
				if (!_counts.TryGetValue((affectedId, type), out int count))
				{
					count = oldState.TryGetEntity(affectedId, out MtgEntity entity) && entity.Counters.TryGetValue(type, out int old) ? old : 0;
				}
				_counts[(affectedId, type)] = count + amount;
				yield return new CounterChangedEvent { EntityId = affectedId, CounterType = type, OldCount = count, NewCount = count + amount };
			}
		}
	}
}
