using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Passes;

/// <summary>
/// Exposes the pass pipeline as a <see cref="ContextType"/>-indexed lookup table,
/// decoupling consumers from a concrete pass registry implementation.
/// </summary>
internal interface IValidationPassRegistry
{
    /// <summary>
    /// Maps each <see cref="ContextType"/> to the one or more <see cref="IValidationPass"/> instances
    /// responsible for producing that context.
    /// </summary>
    IReadOnlyDictionary<ContextType, IReadOnlyCollection<IValidationPass>> Passes { get; }
}
