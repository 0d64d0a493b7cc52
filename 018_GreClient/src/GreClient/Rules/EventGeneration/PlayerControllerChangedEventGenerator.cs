using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public class PlayerControllerChangedEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		/// <summary>
		/// Yields PlayerControllerChanged only when a player switches between self-control and
		/// control by another id.
		/// </summary>
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// A change from one outside controller to another leaves this flag unchanged, so no
			// event is yielded.
			bool condition = oldPlayer.ControllerId != oldPlayer.InstanceId;
			if (condition != (newPlayer.ControllerId != newPlayer.InstanceId))
			{
				yield return new PlayerControllerChanged(newPlayer.InstanceId);
			}
		}
	}
}
