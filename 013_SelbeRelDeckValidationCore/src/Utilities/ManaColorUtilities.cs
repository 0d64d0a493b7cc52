/*
 * Summarizes a deck's mana colors and parses mana cost tokens into ManaQuantity values. The color
 * string comes from gathering color identities of cards and their linked faces, split into land
 * and nonland sets, combining the two sets, then mapping each color to a letter and joining the
 * letters in descending order. Cost parsing handles each token as a number, X, a parenthesized
 * hybrid or a single symbol, with StringToSymbol and CharToColor mapping letters to symbols.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Card;
using Vellerel.Unification.Models.Deck;

#nullable enable

namespace SelbeRel.DeckValidation.Core.Utilities
{
	internal static class ManaColorUtilities
	{	
		/// <summary>
		/// Letters used for the deck color string; a color not listed here maps to an empty string.
		/// </summary>
		private static readonly Dictionary<ManaColor, string> _colorsToStrings =
			new Dictionary<ManaColor, string>
			{
				{ManaColor.White, "W"},
				{ManaColor.Blue, "U"},
				{ManaColor.Black, "B"},
				{ManaColor.Red, "R"},
				{ManaColor.Green, "G"},
			};

		private static readonly Dictionary<string, ManaColor> _stringToColors =
			new Dictionary<string, ManaColor>
			{
				{"W", ManaColor.White},
				{"U", ManaColor.Blue},
				{"B", ManaColor.Black},
				{"R", ManaColor.Red},
				{"G", ManaColor.Green}
			};

		internal static string ColorStringForDeck(Deck deck, IDeckValidationCardDataLookup cardInfos, bool includeSideboard)
		{
			return ColorStringFor(ColorsForDeck(deck, cardInfos, includeSideboard));
		}

		/// <summary>
		/// With commanders, the colors are the union of commander card and land identities.
		/// Otherwise only colors found both on nonland cards and on lands count: nonland W and U
		/// with lands U and G give just U.
		/// </summary>
		private static IEnumerable<ManaColor> ColorsForDeck(Deck deck, IDeckValidationCardDataLookup cardInfos, bool includeSideboard)
		{
			if (deck.CommandZone.Count > 0)
			{
				CollectColorIdentities(cardInfos, deck.CommandZone, out var cardIdentity, out var landIdentity);

				return cardIdentity.Union(landIdentity);
			}
			else
			{
				List<DeckCard> cards = new(deck.MainDeck);
				if (includeSideboard)
					cards.AddRange(deck.Sideboard);

				CollectColorIdentities(cardInfos, cards, out var cardIdentity, out var landIdentity);
				
				return cardIdentity.Intersect(landIdentity);
			}
		}

		private static void CollectColorIdentities(IDeckValidationCardDataLookup cardInfos, IEnumerable<DeckCard> cards, out HashSet<ManaColor> cardColors,
			out HashSet<ManaColor> landColors)
		{
			cardColors = new HashSet<ManaColor>();
			landColors = new HashSet<ManaColor>();

			var infosToInspect = CollectInfosToInspect(cardInfos, cards);

			foreach (var cardInfo in infosToInspect)
			{
				// Cards whose types include Land feed landColors; every other card or face feeds
				// cardColors.
				var colorIdentitiesToFill = cardInfo.CardTypes.Contains(CardType.Land) ? landColors : cardColors;
				foreach(var identityColor in cardInfo.ColorIdentity)
				{
					colorIdentitiesToFill.Add(identityColor);
				}
			}
		}

		/// <summary>
		/// Lazy. Entries with quantity 0 are skipped and each found printing is yielded. For the
		/// listed LinkedFacesType values, each linked face the lookup knows is yielded too. IDs
		/// that are not found are dropped.
		/// </summary>
		private static IEnumerable<ICardInfo> CollectInfosToInspect(IDeckValidationCardDataLookup cardInfos, IEnumerable<DeckCard> cards)
		{
			foreach (DeckCard card in cards)
			{
				if (card.quantity == 0)
					continue;

				if (cardInfos.TryGetPrinting(card.cardId, out ICardInfo? cardInfo))
				{
					yield return cardInfo;

					switch (cardInfo.LinkedFacesType)
					{
						case 1:
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
						case 13:
						case 14:
						case 15:
						case 16:
						case 17:
						case 18:
						{
							foreach (var facetId in cardInfo.LinkedFaces)
							{
								if (cardInfos.TryGetPrinting(facetId, out var linkedFaceInfo))
									yield return linkedFaceInfo;
							}
							break;
						}

						default: // not a linked face card
							break;
					}
				}
			}
		}

		internal static string ColorStringFor(IEnumerable<ManaColor> collection)
		{
			return ColorStringFor(collection.Select(ColorToString));
		}

		private static string ColorStringFor(IEnumerable<string> collection)
		{
			// Sorts with the default string comparison in descending order, so W, U, B, R and G
			// come out as "WURGB", and {W, G, B} as "WGB".
			return string.Join("", collection.OrderByDescending(str => str));
		}

		private static string ColorToString(ManaColor manaColor)
		{
			return _colorsToStrings.GetValueOrDefault(key: manaColor, defaultValue: "");
		}

		/// <summary>
		/// The output has the same length as the input, and null or blank tokens leave their slot
		/// at the default ManaQuantity. "3" becomes 3 generic, "oW" becomes one White, "(2/W)"
		/// becomes TwoGeneric plus White with quantity 2, and an unknown token such as "Q" throws
		/// InvalidCastException.
		/// </summary>
		internal static IReadOnlyList<ManaQuantity> ConvertToManaQuantity(IReadOnlyList<string> manaCosts)
		{
			var manaQuantities = new ManaQuantity[manaCosts.Count];
			for (int i = 0; i < manaCosts.Count; ++i)
			{
				var current = manaCosts[i];
				
				// remove client hack for big mana + callouts from string
				current = current?.TrimStart('o'); 
				
				if (string.IsNullOrWhiteSpace(current))
					continue;

				if (uint.TryParse(current, out var genericAmount))
				{
					manaQuantities[i] = ManaQuantity.MakeGeneric(genericAmount);
				}
				else if (string.Equals(current, "X", StringComparison.OrdinalIgnoreCase))
				{
					manaQuantities[i] = ManaQuantity.MakeMana(1, ManaSymbol.X);
				}
				else if (current[0] == '(')
				{
					// hybrid mana is in (2/W) format
					uint quantity = 1;
					var manaSymbols = new List<ManaSymbol>(3);
					// Characters after '(' are mapped one at a time until ')'; '/' maps to None
					// and is dropped.
					for (int j = 1; j < current.Length; ++j)
					{
						if (current[j] == ')')
							break;

						var symbol = StringToSymbol(current[j].ToString());
						if (symbol != ManaSymbol.None)
							manaSymbols.Add(symbol);

						if (symbol == ManaSymbol.TwoGeneric)
						{
							quantity = 2;
						}
					}
					manaQuantities[i] = new ManaQuantity(quantity, manaSymbols);
				}
				else
				{
					var symbol = StringToSymbol(current);
					if (symbol == ManaSymbol.None)
						throw new InvalidCastException("Cannot convert '" + current + "' to a ManaColor.");
			
					manaQuantities[i] = ManaQuantity.MakeMana(1, symbol);
				}
			}

			return manaQuantities;
		}

		/// <summary>
		/// Single characters go through CharToColor. Of longer strings, only "Si" and "si" are
		/// recognized, as Snow.
		/// </summary>
		private static ManaSymbol StringToSymbol(string s)
		{
			if (string.IsNullOrWhiteSpace(s))
				return ManaSymbol.None;
				
			if (s.Length == 1)
				return CharToColor(s[0]);

			return s switch
			{
				"Si" => ManaSymbol.Snow,
				"si" => ManaSymbol.Snow,
				_ => ManaSymbol.None
			};
		}

		private static ManaSymbol CharToColor(char c)
		{
			switch (c)
			{
				case 'W':
				case 'w':
					return ManaSymbol.White;

				case 'U':
				case 'u':
					return ManaSymbol.Blue;

				case 'B':
				case 'b':
					return ManaSymbol.Black;

				case 'R':
				case 'r':
					return ManaSymbol.Red;

				case 'G':
				case 'g':
					return ManaSymbol.Green;

				case 'X':
				case 'x':
					return ManaSymbol.X;

				case '2':
					return ManaSymbol.TwoGeneric;

				case 'P':
				case 'p':
					return ManaSymbol.Phyrexian;

				case 'c':
				case 'C':
					return ManaSymbol.Colorless;

				default:
					return ManaSymbol.None;
			}
		}


		/// <summary>
		/// X counts 0, TwoGeneric counts 2, and every other symbol counts 1.
		/// </summary>
		internal static uint SymbolToCMC(this ManaSymbol sym)
		{
			switch (sym)
			{
				case ManaSymbol.X:
					return 0;
				
				case ManaSymbol.TwoGeneric:
					return 2;
				
				default:
					return 1;
			}
		}
	}
}
