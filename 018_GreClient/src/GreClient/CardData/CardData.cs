using GreClient.Rules;

namespace GreClient.CardData
{
	/// <summary>
	/// A card as the client shows it: the game object joined with the printing it was made from.
	/// The game-state model adds the ICardDataAdapter view over the two.
	/// </summary>
	public partial class CardData
	{
		public MtgCardInstance Instance { get; }

		public CardPrintingData Printing { get; }

		public CardData(MtgCardInstance instance, CardPrintingData printing)
		{
			Instance = instance;
			Printing = printing;
		}
	}
}
