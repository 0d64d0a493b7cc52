/*
 * Empty metadata, reached through the shared Instance, for when no designer data is available.
 */
using System.Collections.Generic;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public class NullDesignerCardMetaData : IDesignerCardMetaData
{
	public IReadOnlyDictionary<uint, CardConfig> NonCollectible { get; } = new Dictionary<uint, CardConfig>();
	public IReadOnlyDictionary<uint, CardConfig> NonCraftable { get; } = new Dictionary<uint, CardConfig>();
	public IReadOnlyList<string> UnreleasedSets { get; } = new List<string>();

	/// <summary>
	/// Private, so callers can only use the shared Instance.
	/// </summary>
	private NullDesignerCardMetaData()
	{
	}

	/// <summary>Instance that can be used when no meta data is avaliable.</summary>
	public static NullDesignerCardMetaData Instance = new NullDesignerCardMetaData();
}
