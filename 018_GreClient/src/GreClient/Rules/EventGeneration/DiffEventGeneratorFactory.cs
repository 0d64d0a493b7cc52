/*
 * Builds the two player-diff generators. Each one wraps a fixed, ordered list of per-player
 * generators in a PlayerDiffEventGenerator, and for each player the events come out in argument
 * order. The undo variant adds the life total and counter generators and leaves out the
 * delete-player generator.
 */
namespace GreClient.Rules.EventGeneration
{
	public static class DiffEventGeneratorFactory
	{
		public static IGameStateEventGenerator PlayerDiffGenerator()
		{
			return new PlayerDiffEventGenerator(new ManaPoolEventGenerator(), new UpdateHandSizeEventGenerator(), new PlayerQualificationEventGenerator(), new GameWideCountEventGenerator(), new PendingEffectEventGenerator(), new AbilityModificationEventGenerator(), new ReplacementEffectChangedEventGenerator(), new PlayerControllerChangedEventGenerator(), new PlayerNumericAidEventGenerator(), new DeletePlayerEventGenerator());
		}

		public static IGameStateEventGenerator UndoPlayerDiffGenerator()
		{
			// Same order as above with the undo-only generators added, so the shared generators
			// keep their relative order.
			return new PlayerDiffEventGenerator(new LifeTotalEventGenerator(), new ManaPoolEventGenerator(), new UpdateHandSizeEventGenerator(), new PlayerQualificationEventGenerator(), new GameWideCountEventGenerator(), new PendingEffectEventGenerator(), new AbilityModificationEventGenerator(), new ReplacementEffectChangedEventGenerator(), new CounterEventGenerator(), new PlayerControllerChangedEventGenerator(), new PlayerNumericAidEventGenerator());
		}
	}
}
