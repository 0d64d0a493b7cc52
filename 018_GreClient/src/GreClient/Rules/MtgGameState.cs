using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using ReferenceMap;

namespace GreClient.Rules
{
	/// <summary>
	/// The game as the client knows it at one game state: players, zones, the cards it can see, and
	/// what the annotations told of them (targets, blocks, suspend-like effects, references).
	/// </summary>
	public class MtgGameState
	{
		public uint GameStateId { get; set; }

		public GameStage Stage { get; set; }

		public uint TurnNumber { get; set; }

		public List<MtgPlayer> Players { get; } = new List<MtgPlayer>();

		public Dictionary<uint, MtgZone> Zones { get; } = new Dictionary<uint, MtgZone>();

		public Dictionary<uint, MtgCardInstance> VisibleCards { get; } = new Dictionary<uint, MtgCardInstance>();

		/// <summary>
		/// Cards revealed to this client that stay where it cannot see them (an opponent's hand), by
		/// the id of the revealed copy.
		/// </summary>
		public Dictionary<uint, MtgCardInstance> RevealedCards { get; } = new Dictionary<uint, MtgCardInstance>();

		/// <summary>
		/// Facets folded into their parent card, by their own id.
		/// </summary>
		public Dictionary<uint, MtgCardInstance> AbsorbedFacetCards { get; } = new Dictionary<uint, MtgCardInstance>();

		public List<MtgCardInstance> DelayedTriggers { get; } = new List<MtgCardInstance>();

		/// <summary>
		/// What each blocking creature blocks, by the blocker's id.
		/// </summary>
		public Dictionary<uint, BlockInfo> BlockInfo { get; } = new Dictionary<uint, BlockInfo>();

		public List<TargetSpec> TargetInfo { get; } = new List<TargetSpec>();

		public List<SuspendLikeData> SuspendLikeInfo { get; } = new List<SuspendLikeData>();

		public MtgReferenceMap ReferenceMap { get; } = new MtgReferenceMap();

		public MtgCardInstance GetCardById(uint instanceId)
		{
			return VisibleCards.TryGetValue(instanceId, out MtgCardInstance card) ? card : null;
		}

		public bool TryGetCard(uint instanceId, out MtgCardInstance card)
		{
			return VisibleCards.TryGetValue(instanceId, out card);
		}

		public MtgPlayer GetPlayerById(uint instanceId)
		{
			return Players.Find(x => x.InstanceId == instanceId);
		}

		public bool TryGetEntity(uint instanceId, out MtgEntity entity)
		{
			entity = (MtgEntity)GetCardById(instanceId) ?? GetPlayerById(instanceId);
			return entity != null;
		}
	}
}
