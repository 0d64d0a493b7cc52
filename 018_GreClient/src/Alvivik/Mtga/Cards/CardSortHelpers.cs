using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards
{
	/// <summary>
	/// The sort orders stored with each primary card in the card database, as small numbers where a
	/// lower value sorts first. Title is filled by the exporter from the localized name.
	/// </summary>
	public static class CardSortHelpers
	{
		public static readonly IReadOnlyList<SortType> DatabaseSortTypes = new[]
		{
			SortType.Title,
			SortType.LandLast,
			SortType.ColorOrder,
			SortType.CreaturesFirst,
			SortType.ManaCostDifficulty,
			SortType.CMCWithXLast,
			SortType.MythicToCommon,
			SortType.BasicLandsFirst
		};

		public static string GetColumnName(SortType sortType)
		{
			return "SortOrder_" + sortType;
		}

		public static Func<CardPrintingData, object> GetDatabaseSortOrderFunc(SortType sortType)
		{
			switch (sortType)
			{
				case SortType.LandLast:
					return card => card.IsLand ? 1 : 0;
				case SortType.ColorOrder:
					return card => ColorOrder(card);
				case SortType.CreaturesFirst:
					return card => card.Types.Contains(CardType.Creature) ? 0 : 1;
				case SortType.ManaCostDifficulty:
					return card => card.CastingCost.Where(x => x.Color != ManaColor.Generic && x.Color != ManaColor.X).Sum(x => (int)x.Count);
				case SortType.CMCWithXLast:
					return card => (int)card.ConvertedManaCost + (card.CastingCost.Any(x => x.Color == ManaColor.X) ? 100 : 0);
				case SortType.MythicToCommon:
					return card => (int)CardRarity.MythicRare - (int)card.Rarity;
				case SortType.BasicLandsFirst:
					return card => card.IsBasicLand ? 0 : 1;
				case SortType.Title:
					return card => card.TitleId;
				default:
					throw new ArgumentOutOfRangeException(nameof(sortType), sortType, "Not a database sort type.");
			}
		}

		/// <summary>
		/// White, blue, black, red, green (1 to 5), then multicolour (6), colourless (7) and lands
		/// (8).
		/// </summary>
		private static int ColorOrder(CardPrintingData card)
		{
			if (card.IsLand)
			{
				return 8;
			}
			List<CardColor> colors = card.Colors.Where(x => x >= CardColor.White && x <= CardColor.Green).Distinct().ToList();
			if (colors.Count == 0)
			{
				return 7;
			}
			return colors.Count > 1 ? 6 : (int)colors[0];
		}
	}
}
