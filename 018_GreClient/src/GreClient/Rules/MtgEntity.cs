namespace GreClient.Rules
{
	/// <summary>
	/// Anything in a game the rules engine gives an instance id: a card, a player.
	/// </summary>
	public abstract class MtgEntity
	{
		public uint InstanceId { get; set; }
	}

	public class MtgPlayer : MtgEntity
	{
	}
}
