/*
 * Base for typed validation passes. Each pass lists the keys it runs for, then validates once for
 * each key.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Interfaces;

internal readonly struct EmptyKey : IIterationKey
{
	internal static readonly EmptyKey Instance = default;
	/// <summary>
	/// A one-element sequence, so a pass keyed by EmptyKey validates exactly once.
	/// </summary>
	internal static readonly IEnumerable<EmptyKey> InstanceArray = new[] { Instance };
}

internal abstract class ValidationPass<TIterationKey> : IValidationPass where TIterationKey : IIterationKey
{
	public abstract IReadOnlyCollection<ContextType> RequiredContext { get; }
	public abstract IReadOnlyCollection<ContextType> ProvidedContext { get; }

	protected abstract IEnumerable<TIterationKey> Iterations(DeckValidationContext context);
	protected abstract bool Validate(DeckValidationContext context, TIterationKey iterationKey);

	IEnumerable<IIterationKey> IValidationPass.Iterations(DeckValidationContext context) =>
		Iterations(context).Cast<IIterationKey>();

	/// <summary>
	/// Unboxes the key back to TIterationKey, so a key from another pass's iteration type throws
	/// InvalidCastException.
	/// </summary>
	bool IValidationPass.Validate(DeckValidationContext context, IIterationKey iterationKey) =>
		Validate(context, (TIterationKey)iterationKey);
}
