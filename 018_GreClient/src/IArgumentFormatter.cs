/*
 * Turns one argument into text using parameter and formatter names, game state and loc provider.
 */
using GreClient.Rules;
using Alvivik.Mtga.Cards.Database;

public interface IArgumentFormatter
{
	string FormatArgument(object arg, string parameterText, string formatterName, string formatterType, MtgGameState gameState, IGreLocProvider greLocProvider);
}
