/*
 * Handles user requests and receives game state through a separate call.
 */
using GreClient.Rules;

public interface IHeadlessClientStrategy
{
	void HandleRequest(BaseUserRequest request);

	void SetGameState(MtgGameState state);
}
