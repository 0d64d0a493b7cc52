namespace GreClient.Rules.EventGeneration
{
	/// <summary>
	/// Finds events between two states of a whole game.
	/// </summary>
	public interface IGameStateEventGenerator : IEventGenerator<MtgGameState>
	{
	}

	/// <summary>
	/// Finds events between two states of one entity of the game (a player, a card).
	/// </summary>
	public interface IEntityEventGenerator<T> : IEventGenerator<T> where T : MtgEntity
	{
	}
}
