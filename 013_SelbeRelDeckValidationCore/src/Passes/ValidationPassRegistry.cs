/*
 * Indexes validation passes by the context types they provide, so a caller can look up which
 * passes supply a given requirement.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Passes;

internal class ValidationPassRegistry : IValidationPassRegistry
{
	public IReadOnlyDictionary<ContextType, IReadOnlyCollection<IValidationPass>> Passes { get; }

	internal ValidationPassRegistry(IEnumerable<IValidationPass> passes)
	{
		// A pass that provides several contexts appears in each of their groups. A context that no
		// pass provides gets no key, and a pass that provides nothing is dropped.
		Passes = passes.SelectMany(pass => pass.ProvidedContext.Select(ctx => (key: ctx, pass)))
						.GroupBy(tup => tup.key)
						.ToDictionary(
							grp => grp.Key,
							grp => (IReadOnlyCollection<IValidationPass>)grp.Select(tup => tup.pass).ToArray());
	}
}
