/*
 * Renders prompt text in three ways: from a prompt id with a PromptFormat, from a prompt message
 * against game state and the card database adapter, or from rider prompt data.
 */
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IPromptEngine
  {
    string GetPromptText( int promptId, PromptFormat format = PromptFormat.Default );
    string GetPromptText( Prompt prompt, MtgGameState gameState, ICardDatabaseAdapter cardDatabase );
    string GetPromptText( RiderPromptData riderPrompt );
  }
}
