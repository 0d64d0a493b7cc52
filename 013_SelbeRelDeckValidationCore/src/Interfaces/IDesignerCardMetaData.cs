using System.Collections.Generic;

namespace SelbeRel.DeckValidation.Core.Interfaces;

/// <summary>Hold data that gets regularly updated by our designers.</summary>
public interface IDesignerCardMetaData
{
	/// <summary>
	/// Add this card to a deck will have no negative effect. However, you would not be able to acquire those cards.
	/// </summary>
	IReadOnlyDictionary<uint, CardConfig> NonCollectible { get; }

	/// <summary>
	/// Add this card to a deck will have no effect. You would have full client experience. And then it crash on
	/// server side. This happens when we don't have points value for this card.
	/// </summary>
	IReadOnlyDictionary<uint, CardConfig> NonCraftable { get; }

	/// <summary>
	/// All sets in this list are treated as unreleased for the purposes of Standard Rotation.
	/// </summary>
	IReadOnlyList<string> UnreleasedSets { get; }
}
