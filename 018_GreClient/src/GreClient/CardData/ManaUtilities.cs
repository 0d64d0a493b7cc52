using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	/// <summary>
	/// Reads and writes the "old school" mana text of the card database, where every symbol is
	/// prefixed with 'o': "o2oWoW" is two generic and two white, "o(W/U)" a white-blue hybrid,
	/// "oX" an X cost and "oSi" snow.
	/// </summary>
	public static class ManaUtilities
	{
		private static readonly Regex ManaSymbolRegex = new Regex(@"\{o([^}]+)\}", RegexOptions.Compiled);

		public static ManaColor CharToColor(char c)
		{
			switch (c)
			{
				case 'W':
				case 'w':
					return ManaColor.White;
				case 'U':
				case 'u':
					return ManaColor.Blue;
				case 'B':
				case 'b':
					return ManaColor.Black;
				case 'R':
				case 'r':
					return ManaColor.Red;
				case 'G':
				case 'g':
					return ManaColor.Green;
				case 'C':
				case 'c':
					return ManaColor.Colorless;
				case 'X':
				case 'x':
					return ManaColor.X;
				case 'P':
				case 'p':
					return ManaColor.Phyrexian;
				default:
					return ManaColor.None;
			}
		}

		private static string ColorToText(ManaColor color)
		{
			switch (color)
			{
				case ManaColor.White:
					return "W";
				case ManaColor.Blue:
					return "U";
				case ManaColor.Black:
					return "B";
				case ManaColor.Red:
					return "R";
				case ManaColor.Green:
					return "G";
				case ManaColor.Colorless:
					return "C";
				case ManaColor.X:
					return "X";
				case ManaColor.Phyrexian:
					return "P";
				case ManaColor.Snow:
					return "Si";
				case ManaColor.TwoGeneric:
					return "2";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Repeated plain symbols of one colour are counted together, so "oWoW" gives one quantity
		/// of two white. Generic numbers add up. Unknown symbols are dropped.
		/// </summary>
		public static IReadOnlyList<ManaQuantity> ConvertToManaQuantity(string oldSchoolManaText)
		{
			List<ManaQuantity> result = new List<ManaQuantity>();
			if (string.IsNullOrWhiteSpace(oldSchoolManaText))
			{
				return result;
			}
			foreach (string token in oldSchoolManaText.Split('o', System.StringSplitOptions.RemoveEmptyEntries))
			{
				ManaQuantity quantity;
				if (uint.TryParse(token, out uint generic))
				{
					quantity = ManaQuantity.MakeGeneric(generic);
				}
				else if (token[0] == '(')
				{
					List<ManaColor> colors = new List<ManaColor>(2);
					foreach (char c in token.Trim('(', ')'))
					{
						ManaColor color = c == '2' ? ManaColor.TwoGeneric : CharToColor(c);
						if (color != ManaColor.None)
						{
							colors.Add(color);
						}
					}
					if (colors.Count == 0)
					{
						continue;
					}
					quantity = new ManaQuantity(1u, colors[0], colors.Count > 1 ? colors[1] : ManaColor.None);
				}
				else if (token == "Si")
				{
					quantity = ManaQuantity.MakeMana(1u, ManaColor.Snow);
				}
				else
				{
					ManaColor color = token.Length == 1 ? CharToColor(token[0]) : ManaColor.None;
					if (color == ManaColor.None)
					{
						continue;
					}
					quantity = ManaQuantity.MakeMana(1u, color);
				}
				int last = result.Count - 1;
				if (last >= 0 && !quantity.Hybrid && !result[last].Hybrid && result[last].Color == quantity.Color)
				{
					result[last] = new ManaQuantity(result[last].Count + quantity.Count, quantity.Color);
				}
				else
				{
					result.Add(quantity);
				}
			}
			return result;
		}

		public static string ConvertToOldSchoolManaText(IReadOnlyList<ManaQuantity> manaQuantities)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (ManaQuantity quantity in manaQuantities)
			{
				if (quantity.Color == ManaColor.Generic)
				{
					stringBuilder.Append('o').Append(quantity.Count);
					continue;
				}
				string symbol = quantity.Hybrid ? "(" + ColorToText(quantity.Color) + "/" + ColorToText(quantity.AltColor) + ")" : ColorToText(quantity.Color);
				for (uint i = 0; i < quantity.Count; i++)
				{
					stringBuilder.Append('o').Append(symbol);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// X counts as 0; a hybrid with a two-generic half counts as 2 per symbol.
		/// </summary>
		public static uint ToConvertedManaCost(IReadOnlyList<ManaQuantity> manaQuantities)
		{
			uint total = 0u;
			foreach (ManaQuantity quantity in manaQuantities)
			{
				if (quantity.Color == ManaColor.X)
				{
					continue;
				}
				total += quantity.Color == ManaColor.TwoGeneric || quantity.AltColor == ManaColor.TwoGeneric ? quantity.Count * 2 : quantity.Count;
			}
			return total;
		}

		/// <summary>
		/// Turns "{oW}" style symbols of localized text into sprite tags of the given sheet.
		/// </summary>
		public static string ConvertManaSymbols(string text, string spriteSheet, string colorHex)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			return ManaSymbolRegex.Replace(text, match => $"<sprite=\"{spriteSheet}\" name=\"x{match.Groups[1].Value}\" color={colorHex}>");
		}
	}
}
