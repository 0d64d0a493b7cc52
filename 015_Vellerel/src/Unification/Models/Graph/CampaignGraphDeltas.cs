/*
 * Holds node state changes in nested string-keyed dictionaries, each entry a pre and post
 * ClientNodeState, along with achievement toasts and a duel-scene flag. The dictionary is created
 * lazily, so a fresh instance can report IsEmpty without allocating.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class CampaignGraphDeltas
{
	private Dictionary<string, Dictionary<string, CampaignGraphDeltaNodeDelta>> _deltas;

	/// <summary>
	/// Creates the dictionary on first read, so callers can add entries without a null check; after
	/// that read _deltas is no longer null.
	/// </summary>
	public Dictionary<string, Dictionary<string, CampaignGraphDeltaNodeDelta>> Deltas => _deltas ?? (_deltas = new Dictionary<string, Dictionary<string, CampaignGraphDeltaNodeDelta>>());

	public List<GraphIdNodeId> AchievementToasts;

	public bool IsDuelScene;

	/// <summary>
	/// Builds a new instance on every read, so mutating one result never affects another caller's
	/// Empty.
	/// </summary>
	public static CampaignGraphDeltas Empty => new CampaignGraphDeltas
	{
		_deltas = new Dictionary<string, Dictionary<string, CampaignGraphDeltaNodeDelta>>()
	};

	public bool IsEmpty
	{
		get
		{
			// Reads the field rather than Deltas, so checking emptiness never creates the
			// dictionary; both null and a zero count report empty.
			Dictionary<string, Dictionary<string, CampaignGraphDeltaNodeDelta>> deltas = _deltas;
			return deltas == null || deltas.Count == 0;
		}
	}
}
public class CampaignGraphDeltaNodeDelta
{
	public ClientNodeState PreState;

	public ClientNodeState PostState;
}
