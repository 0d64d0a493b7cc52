/*
 * Declares a write-only property through which an object receives the new game state.
 */
using GreClient.Rules;

namespace GreClient.Rules.Annotations
{
	public interface INeedMtgGameState_New
	{
		MtgGameState newState { set; }
	}
}
