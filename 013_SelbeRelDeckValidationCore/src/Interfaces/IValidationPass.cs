using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Interfaces;

/// <summary>
/// Defines a single, isolated stage in the deck validation pipeline.
/// Pass instances must be stateless; all per-invocation state lives in <see cref="IIterationKey"/>.
/// </summary>
/// <remarks>
/// Each pass declares two context contracts: pre-required context i.e. data which must be produced by another pass
/// before this pass can run, and provided context i.e. data this pass will guarantee on subsequent validation.
/// </remarks>
internal interface IValidationPass
{
    /// <summary>Context keys that must be populated by an earlier pass before this pass runs.</summary>
    internal IReadOnlyCollection<ContextType> RequiredContext { get; }

    /// <summary>
    /// Context keys that this pass guarantees to populate upon successful completion.
    /// Their presence in context signals to passes with <see cref="RequiredContext"/> that they may proceed.
    /// </summary>
    internal IReadOnlyCollection<ContextType> ProvidedContext { get; }

    /// <summary>
    /// Returns all iteration keys for this pass as a lazily-evaluated sequence.
    /// Single-task passes should yield exactly one key; per-card passes yield one key per relevant card.
    /// </summary>
    internal IEnumerable<IIterationKey> Iterations(DeckValidationContext context);

    /// <summary>
    /// Validates the deck state for the given <paramref name="iterationKey"/>.
    /// Must be stateless; all caching or accumulation logic must live in the context.
    /// </summary>
    /// <param name="context">The shared validation context, reading inputs and writing outputs here.</param>
    /// <param name="iterationKey">Identifies which card or deck component this invocation covers.</param>
    /// <returns><see langword="true"/> on success; <see langword="false"/> to abort and invalidate the deck.</returns>
    internal bool Validate(DeckValidationContext context, IIterationKey iterationKey);
}
