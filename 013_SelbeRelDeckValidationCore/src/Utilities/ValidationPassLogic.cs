/*
 * Validates a deck from a set of required context types. It first gathers, through the registry,
 * every pass needed to supply those contexts and, in turn, the passes those need. Next it sorts
 * the gathered passes so that each one comes after the passes providing what it requires. Finally
 * it runs them, storing each result in the shared DeckValidationContext, where later passes and
 * the iteration helpers read it back. The file also holds the key iterators that passes use and a
 * small Result type that carries either a value or an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Passes;

namespace SelbeRel.DeckValidation.Core.Utilities;

internal static class ValidationPassLogic
{
	
	/// <summary>
	/// A single shared empty set; because HashSet is mutable, anything added to it would be seen by
	/// every holder of this instance.
	/// </summary>
	internal static readonly HashSet<ContextType> NoContext = new();

	internal static void ValidateDeck(IValidationPassRegistry registry, DeckValidationContext context, HashSet<ContextType> requiredPasses)
	{
		var gatheredPassesResult = CollectAdditionalPasses(registry, requiredPasses);

		// A failure in gathering or ordering is dropped: the method returns without running any
		// pass and without recording the error anywhere.
		if (gatheredPassesResult.IsFailure)
		{
			return;
		}

		var result = TryOrderPassesByRequirements(gatheredPassesResult.Value);

		if (result.IsFailure)
		{
			return;
		}

		var orderedPasses = result.Value;

		RunValidationPasses(context, orderedPasses);
	}

	/// <summary>
	/// Expands requirements breadth-first. Example: A is provided by P1, which requires B; B is
	/// provided by P2, which requires nothing. Round one collects P1 and yields {B}, round two
	/// collects P2 and yields {}, and the loop ends. An empty input returns an empty set as
	/// success.
	/// </summary>
	private static Result<HashSet<IValidationPass>, ValidationError> CollectAdditionalPasses(IValidationPassRegistry registry, HashSet<ContextType> initialRequiredPasses)
	{
		var collectedPasses = new HashSet<IValidationPass>();
		var iterations = 0;

		if (initialRequiredPasses.Count == 0)
		{
			return collectedPasses;
		}

		var unmetRequirements = initialRequiredPasses.ToHashSet();
		var newRequirements = new HashSet<ContextType>();

		// Rounds run while iterations is 0 to 100, so 101 rounds at most. After that iterations is
		// 101, which is reported as an error even if the last round emptied the set.
		while (unmetRequirements.Count > 0 && iterations <= 100)
		{
			foreach (var requirement in unmetRequirements)
			{
				var associatedPasses = registry.Passes.GetValueOrDefault(requirement, Array.Empty<IValidationPass>());

				// A requirement that no registered pass provides fails at once, and the error
				// names it as missingContext.
				if (associatedPasses.Count == 0)
				{
					return new ValidationError(ValidationErrorType.IllDefinedValidationPasses, new ValidationErrorInfo(missingContext: requirement));
				}

				// Only passes not yet collected add their requirements, so a pass reached again
				// through a cycle is not expanded a second time.
				var newPasses = associatedPasses
					.Where(p => !collectedPasses.Contains(p))
					.SelectMany(np => np.RequiredContext);

				newRequirements.UnionWith(newPasses);

				collectedPasses.UnionWith(associatedPasses);
			}

			// The requirements found this round become the next round's work; clearing
			// newRequirements keeps the rounds from mixing.
			unmetRequirements.Clear();
			unmetRequirements.UnionWith(newRequirements);
			newRequirements.Clear();

			iterations++;
		}

		if (iterations > 100)
		{
			return new ValidationError(ValidationErrorType.IllDefinedValidationPasses, new ValidationErrorInfo());
		}

		return collectedPasses;
	}

	/// <summary>
	/// Sorts the passes in topological order. Example: P2 requires {} and provides {B}, P1 requires
	/// {B}. P2 is queued first and dequeued, which adds B to the satisfied set; the rescan then
	/// queues P1, giving [P2, P1].
	/// </summary>
	private static Result<List<T>, ValidationError> TryOrderPassesByRequirements<T>(IReadOnlyCollection<T> passes) where T : IValidationPass
	{
		var unsatisfiedPasses = passes.ToList();
		var soonSatisfiedPasses = new Queue<T>();
		var satisfiedRequirements = new HashSet<ContextType>();
		var sortedPasses = new List<T>(unsatisfiedPasses.Count);

		QueueUpUnsatisfied(unsatisfiedPasses, soonSatisfiedPasses, satisfiedRequirements);
		
		while (soonSatisfiedPasses.Count > 0)
		{
			var currentPass = soonSatisfiedPasses.Dequeue();

			sortedPasses.Add(currentPass);

			foreach (var providedContext in currentPass.ProvidedContext)
			{
				satisfiedRequirements.Add(providedContext);
			}

			QueueUpUnsatisfied(unsatisfiedPasses, soonSatisfiedPasses, satisfiedRequirements);
		}

		// A pass left unqueued, because of a cycle or a context no collected pass provides, leaves
		// its requirement unsatisfied and turns the whole sort into an error.
		var allContext = passes.SelectMany(p => p.RequiredContext);
		
		if (allContext.Any(r => !satisfiedRequirements.Contains(r)))
		{
			return new ValidationError(ValidationErrorType.IllDefinedValidationPasses, new ValidationErrorInfo());
		}

		return sortedPasses;
	}

	/// <summary>
	/// Moves every pass whose requirements are all satisfied from the list into the queue. Removal
	/// waits until after the scan because a List cannot change while it is being enumerated.
	/// </summary>
	private static void QueueUpUnsatisfied<T>(List<T> unsatisfiedPasses, Queue<T> soonSatisfiedPasses, IReadOnlyCollection<ContextType> satisfiedRequirements) where T : IValidationPass
	{
		var validatedPasses = new List<T>();

		foreach (var pass in unsatisfiedPasses)
		{
			// A pass with no required context is ready on the very first scan.
			if (!pass.RequiredContext.Except(satisfiedRequirements).Any())
			{
				soonSatisfiedPasses.Enqueue(pass);
				validatedPasses.Add(pass);
			}
		}

		foreach (var pass in validatedPasses)
		{
			unsatisfiedPasses.Remove(pass);
		}

		validatedPasses.Clear();
	}

	/// <summary>
	/// Each result is stored under all of the pass's provided contexts for that key, which is what
	/// IsRequirementMet looks up for later passes.
	/// </summary>
	private static void RunValidationPasses(DeckValidationContext context, List<IValidationPass> orderedPasses)
	{
		foreach (var pass in orderedPasses)
		{
			foreach (var key in pass.Iterations(context))
			{
				var valid = pass.Validate(context, key);

				context.AddMetRequirements(pass.ProvidedContext, key, valid);
			}
		}
	}

	/// <summary>
	/// Runs one pass with no gathering or ordering, so nothing checks that its required contexts
	/// are already recorded.
	/// </summary>
	internal static void TryRunValidationPass(DeckValidationContext context, IValidationPass pass)
	{
		foreach (var key in pass.Iterations(context))
		{
			var valid = pass.Validate(context, key);

			context.AddMetRequirements(pass.ProvidedContext, key, valid);
		}
	}

	/// <summary>
	/// Keeps only the keys whose CardIsPrimaryFacet result was recorded as met, so it depends on
	/// that pass having already run.
	/// </summary>
	internal static IEnumerable<PileCardKey> PrimaryCardIterations(DeckValidationContext context)
	{
		return PileCardIterations(context)
			.Where(key => context.IsRequirementMet(ContextType.CardIsPrimaryFacet, key));
	}

	/// <summary>
	/// Yields one key per card index in each zone, in zone order; a null card list counts as zero
	/// cards. Because the iterator is lazy, each enumeration reads the context afresh.
	/// </summary>
	internal static IEnumerable<PileCardKey> PileCardIterations(this DeckValidationContext context)
	{
		foreach (var (pile, cards) in DeckUtilities.CardsByZone(context))
		{
			var i = 0;
			var count = cards?.Count ?? 0;

			while (i < count)
			{
				yield return new PileCardKey(pile, i);

				i++;
			}
		}
	}

	/// <summary>
	/// Yields one key per title id in CardQuantitiesByTitleId, and nothing while that dictionary is
	/// empty.
	/// </summary>
	internal static IEnumerable<TitleKey> TitleIterations(DeckValidationContext context)
	{
		foreach (var titleId in context.CardQuantitiesByTitleId.Keys)
		{
			yield return new TitleKey(titleId);
		}
	}

	/// <summary>
	/// Holds either a value or an error. The implicit conversions let a method return a T or an E
	/// directly, and reading the side that is absent throws NotSupportedException.
	/// </summary>
	internal abstract class Result<T, E>
	{
		public abstract bool IsFailure { get; }
		public abstract T Value { get; }
		public abstract E Error { get; }

		public static implicit operator Result<T, E>(T value)
		{
			return new ResultValue(value);
		}

		public static implicit operator Result<T, E>(E error)
		{
			return new ResultError(error);
		}

		protected Result()
		{
		}

		private class ResultValue : Result<T, E>
		{
			public override bool IsFailure => false;
			public override T Value { get; }
			public override E Error => throw new NotSupportedException("Can't get Error on Result Value");

			public ResultValue(T value)
			{
				Value = value;
			}
		}

		private class ResultError : Result<T, E>
		{
			public override bool IsFailure => true;
			public override T Value => throw new NotSupportedException("Can't get Value on Result Error");
			public override E Error { get; }

			public ResultError(E error)
			{
				Error = error;
			}
		}
	}
}
