/*
 * Presents one card printing through the validation library's ICardInfo interface. Most members
 * read straight from the printing data. Others convert types, parse collector numbers, or map
 * rarity and colors into the library's enums. Every list-valued property builds a new list on each
 * access, and Title asks the localization provider each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GreClient.CardData;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;
using CardType = SelbeRel.Enums.Card.CardType;
using SuperType = SelbeRel.Enums.Card.SuperType;
using SubType = SelbeRel.Enums.Card.SubType;
using ManaColor = SelbeRel.Enums.Card.ManaColor;
using Rarity = SelbeRel.Enums.Card.Rarity;
using CardColor = Alvivik.Ixrera.Gre.External.Messaging.CardColor;

namespace SharedClientCore.SharedClientCore.Code.Decks.DeckValidation
{
	public readonly struct DeckValidationCardInfo : ICardInfo
	{
		private readonly CardPrintingData _printingData;
		private readonly IGreLocProvider _greLocProvider;

		public DeckValidationCardInfo(CardPrintingData printingData, IGreLocProvider greLocProvider)
		{
			_printingData = printingData;
			_greLocProvider = greLocProvider;
		}
		
		//general printing data
		public uint Id => _printingData.GrpId;
		public uint ArtId => _printingData.ArtId;
		public uint TitleId => _printingData.TitleId;
		public string Title => _greLocProvider.GetLocalizedText(TitleId);
		public int? DeckLimit => (int?)_printingData.AlternateDeckLimit;
		public string SetCode => _printingData.ExpansionCode;
		public string DigitalReleaseSet => _printingData.DigitalReleaseSet;
		public bool IsToken => _printingData.IsToken;
		public bool IsPrimaryCard => _printingData.IsPrimaryCard;
		public bool IsRebalanced => _printingData.IsRebalanced;
		/// <summary>
		/// An explicit DraftContent flag wins. Otherwise the card counts as draft content only when
		/// both collector numbers parse and the number does not exceed the max. For example "250"
		/// against "280" is true, "300" against "280" is false, and any unparsable value gives
		/// false.
		/// </summary>
		public bool IsDraftContent =>
			_printingData.DraftContent != null
				? _printingData.DraftContent.Value
				: int.TryParse(_printingData.CollectorNumber, out var number)
				  && int.TryParse(_printingData.CollectorMax, out var maxNumber)
				  && number <= maxNumber;
		public uint RebalancedCardLink => _printingData.RebalancedCardLink;
		public uint DefunctRebalancedCardLink => _printingData.DefunctRebalancedCardLink;
		public string ArtistCredit => _printingData.ArtistCredit;
		public IReadOnlyList<CardType> CardTypes => _printingData.Types.Select(c => (CardType)c).ToList();
		public IReadOnlyList<SuperType> SuperTypes => _printingData.Supertypes.Select(c => (SuperType)c).ToList();
		public IReadOnlyList<SubType> SubTypes => _printingData.Subtypes.Select(c => (SubType)c).ToList();
		public Rarity Rarity => CardRarityToRarity(_printingData.Rarity);
		/// <summary>
		/// A collector number that is not a plain unsigned integer, such as one with a letter
		/// suffix, reads as 0.
		/// </summary>
		public uint CollectorNumber =>
			uint.TryParse(_printingData.CollectorNumber, out var collectorNumber)
				? collectorNumber
				: 0u;

		/// <summary>
		/// Colors are sorted into C, W, U, B, R, G order before their codes are joined. For
		/// example, colors Green and White give "WG". Undefined colors sort last and add nothing to
		/// the string.
		/// </summary>
		public string ColorString => string.Join("", Color.OrderBy(ManaColorSort).Select(ManaColorCode));

		public IReadOnlyList<ManaColor> Color => _printingData.Colors.Select(CardColorToManaColor).ToList();
		public IReadOnlyList<ManaColor> ColorIdentity => _printingData.ColorIdentity.Select(CardColorToManaColor).ToList();
		/// <summary>
		/// Splits the mana text on the letter 'o' and drops empty pieces. For example, "o2oWoW"
		/// becomes "2", "W", "W".
		/// </summary>
		public IReadOnlyList<string> ManaCost => _printingData.OldSchoolManaText.Split('o', StringSplitOptions.RemoveEmptyEntries);

		public uint LinkedFacesType => (uint)_printingData.LinkedFaceType;
		public IReadOnlyList<uint> LinkedFaces => _printingData.LinkedFaceGrpIds;
		public IReadOnlyList<uint> AbilityReferences => _printingData.Abilities.Select(a => a.Id).ToList();
		public int? Power => _printingData.Power.Value;
		public string PowerString => _printingData.Power.RawText;
		public int? Toughness => _printingData.Toughness.Value;
		public string ToughnessString => _printingData.Toughness.RawText;
		
		/// <summary>
		/// Any rarity outside the five listed maps to Unknown.
		/// </summary>
		private static Rarity CardRarityToRarity(CardRarity cardRarity)
		{
			return cardRarity switch
			{
				CardRarity.Land => Rarity.Land,
				CardRarity.Common => Rarity.Common,
				CardRarity.Uncommon => Rarity.Uncommon,
				CardRarity.Rare => Rarity.Rare,
				CardRarity.MythicRare => Rarity.MythicRare,
				_ => Rarity.Unknown
			};
		}

		/// <summary>
		/// Any card color outside the six listed maps to Undefined.
		/// </summary>
		private static ManaColor CardColorToManaColor(CardColor cardColor)
		{
			return cardColor switch
			{
				CardColor.Colorless => ManaColor.Colorless,
				CardColor.Black => ManaColor.Black,
				CardColor.Blue => ManaColor.Blue,
				CardColor.Green => ManaColor.Green,
				CardColor.Red => ManaColor.Red,
				CardColor.White => ManaColor.White,
				_ => ManaColor.Undefined,
			};
		}

		/// <summary>
		/// Sort key for ColorString: colorless first, then W, U, B, R, G, with anything else after.
		/// </summary>
		private int ManaColorSort(ManaColor manaColor)
		{
			return manaColor switch
			{
				ManaColor.Colorless => 0,
				ManaColor.White => 1,
				ManaColor.Blue => 2,
				ManaColor.Black => 3,
				ManaColor.Red => 4,
				ManaColor.Green => 5,
				_ => 6,
			};
		}
		
		private string ManaColorCode(ManaColor manaColor)
		{
			return manaColor switch
			{
				ManaColor.Colorless => "C",
				ManaColor.White => "W",
				ManaColor.Blue => "U",
				ManaColor.Black => "B",
				ManaColor.Green => "G",
				ManaColor.Red => "R",
				_ => string.Empty,
			};
		}
	}
}
