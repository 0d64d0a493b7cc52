/*
 * Declares a handler that sets up references on a given game state.
 */
using GreClient.Rules;

namespace GreClient.Rules.CardReferenceHandlers
{
	public interface ICardReferenceHandler
	{
		void SetupReferences(MtgGameState gameState);
	}
}
