/*
 * Implements IFlavorTextProvider so that every lookup fails, returning false with a null string,
 * and Default holds one shared instance.
 */
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Text;

public class NullFlavorTextProvider : IFlavorTextProvider
{
	public static readonly IFlavorTextProvider Default = new NullFlavorTextProvider();

	public bool TryGetFlavorText(ICardDataAdapter cardData, out string flavorText)
	{
		flavorText = null;
		return false;
	}
}
