/*
 * Builds placeholder card data and tells which card types are permanents. CreateBlank wraps a
 * fresh card instance, publicly visible in the Revealed zone, with printing data; IsPermanent maps
 * the messaging CardType enum to a yes-or-no answer.
 */
namespace GreClient.CardData
{
	public static class CardDataExtensionsCore
	{
		public static CardData CreateBlank(global::Alvivik.Mtga.Cards.Database.CardPrintingRecord? record = null)
		{
			CardData cardData = new CardData(new global::GreClient.Rules.MtgCardInstance
			{
				Zone = new global::GreClient.Rules.MtgZone
				{
					Type = global::Alvivik.Ixrera.Gre.External.Messaging.ZoneType.Revealed,
					Visibility = global::Alvivik.Ixrera.Gre.External.Messaging.Visibility.Public
				},
				Visibility = global::Alvivik.Ixrera.Gre.External.Messaging.Visibility.Public
			}, (record == null) ? global::GreClient.CardData.CardPrintingData.Blank : new global::GreClient.CardData.CardPrintingData(record.Value, global::Alvivik.Mtga.Cards.Database.NullCardDataProvider.Default, global::Alvivik.Mtga.Cards.Database.NullAbilityDataProvider.Default));
			return cardData;
		}
	}
	public static class CardTypeExtensions
	{
		public static bool IsPermanent(this global::Alvivik.Ixrera.Gre.External.Messaging.CardType cardType)
		{
			switch (cardType)
			{
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Artifact:
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Creature:
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Enchantment:
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Land:
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Planeswalker:
				case global::Alvivik.Ixrera.Gre.External.Messaging.CardType.Battle:
					return true;
				// Every type not listed above returns false, including any unrecognised enum
				// value.
				default:
					return false;
			}
		}
	}
}
