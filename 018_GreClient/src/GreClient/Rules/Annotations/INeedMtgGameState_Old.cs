/*
 * Declares a write-only property through which an object receives the old game state.
 */
using GreClient.Rules;

namespace GreClient.Rules.Annotations
{
	public interface INeedMtgGameState_Old
	{
		MtgGameState oldState { set; }
	}
}
