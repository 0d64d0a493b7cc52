using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Anything in a game the rules engine gives an instance id: a card, a player.
	/// </summary>
	public abstract class MtgEntity
	{
		public uint InstanceId { get; set; }

		public Dictionary<CounterType, int> Counters { get; } = new Dictionary<CounterType, int>();

		public List<DesignationData> Designations { get; set; } = new List<DesignationData>();
	}

	/// <summary>
	/// A seat of the game; its instance id is its seat number.
	/// </summary>
	public class MtgPlayer : MtgEntity
	{
		public GREPlayerNum ClientPlayerEnum { get; set; }

		public bool IsLocalPlayer => ClientPlayerEnum == GREPlayerNum.LocalPlayer;

		public uint ControllerId { get; set; }

		public PlayerStatus Status { get; set; }

		public int LifeTotal { get; set; }

		public uint MaxHandSize { get; set; }

		/// <summary>
		/// Mana in the pool: count per colour.
		/// </summary>
		public Dictionary<ManaColor, uint> ManaPool { get; } = new Dictionary<ManaColor, uint>();

		/// <summary>
		/// Game-wide counts the player is shown (spells cast this turn...), by name.
		/// </summary>
		public Dictionary<string, int> GameWideCounts { get; } = new Dictionary<string, int>();

		/// <summary>
		/// Ability grp ids the player has been given (hexproof, "you can't lose"...).
		/// </summary>
		public List<uint> Abilities { get; } = new List<uint>();

		public List<PendingEffectData> PendingEffects { get; } = new List<PendingEffectData>();

		public List<ReplacementEffectData> ReplacementEffects { get; } = new List<ReplacementEffectData>();

		public List<QualificationData> AffectedByQualifications { get; } = new List<QualificationData>();

		public List<PlayerNumericAid> PlayerNumericAids { get; } = new List<PlayerNumericAid>();

		public override string ToString() => $"player {InstanceId}";
	}
}
