namespace GreClient.CardData
{
	/// <summary>
	/// Format strings ({0} is the text) for parts of a card's text that are printed, added during
	/// the game, or changed perpetually.
	/// </summary>
	public class CardTextColorSettings
	{
		public readonly string DefaultFormat;

		public readonly string AddedFormat;

		public readonly string PerpetualFormat;

		public CardTextColorSettings(string defaultFormat, string addedFormat, string perpetualFormat)
		{
			DefaultFormat = defaultFormat;
			AddedFormat = addedFormat;
			PerpetualFormat = perpetualFormat;
		}
	}
}
