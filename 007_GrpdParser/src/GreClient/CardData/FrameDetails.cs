using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	/// <summary>
	/// The FrameDetails element of the export: how a card's frame is drawn. Colours are written as
	/// colour letters (W, U, B, R, G, C), a split frame as its halves joined by '|', as in "W|U".
	/// </summary>
	public readonly struct FrameDetails : IEquatable<FrameDetails>
	{
		public readonly string ColorOfFrame;
		public readonly string FrameIP;
		public readonly string Mechanical;
		public readonly string MechanicalOverlay;
		public readonly string ColorOfPinline;
		public readonly string FrameEra;
		public readonly string Crown;
		public readonly string FormFactor;
		public readonly string FormFactorDetails;
		public readonly string SetSpecific;
		public readonly string TextBoxPosition;
		public readonly string VariantFrame;

		/// <summary>
		/// Frame colours that are not colour letters, with the legacy detail naming them.
		/// </summary>
		private static readonly IReadOnlyDictionary<string, string> FrameColorDetails = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Gold", "GOLD FRAME" },
			{ "Artifact", "ARTIFACT FRAME" },
			{ "Land", "LAND FRAME" },
			{ "Colorless", "COLORLESS FRAME" }
		};

		public FrameDetails(string colorOfFrame, string frameIP, string mechanical, string mechanicalOverlay, string colorOfPinline, string frameEra, string crown, string formFactor, string formFactorDetails, string setSpecific, string textBoxPosition, string variantFrame)
		{
			ColorOfFrame = colorOfFrame;
			FrameIP = frameIP;
			Mechanical = mechanical;
			MechanicalOverlay = mechanicalOverlay;
			ColorOfPinline = colorOfPinline;
			FrameEra = frameEra;
			Crown = crown;
			FormFactor = formFactor;
			FormFactorDetails = formFactorDetails;
			SetSpecific = setSpecific;
			TextBoxPosition = textBoxPosition;
			VariantFrame = variantFrame;
		}

		public bool HasSplitFrameDetails => ColorOfFrame != null && ColorOfFrame.Contains('|');

		public static bool TryGetFrameColorDetail(string colorOfFrame, out string detail)
		{
			detail = null;
			return colorOfFrame != null && FrameColorDetails.TryGetValue(colorOfFrame, out detail);
		}

		/// <summary>
		/// "FullArt" and "Borderless" form factors are full art, "ExtendedArt" large; otherwise the
		/// legacy size stands, or large for a token without abilities.
		/// </summary>
		public CardArtSize ExtractArtSize(bool isToken, CardArtSize fallback, int abilityCount)
		{
			switch (FormFactor)
			{
				case "FullArt":
				case "Borderless":
					return CardArtSize.Full;
				case "ExtendedArt":
					return CardArtSize.Large;
			}
			return isToken && abilityCount == 0 && fallback == CardArtSize.Normal ? CardArtSize.Large : fallback;
		}

		/// <summary>
		/// The colours of each half of a split frame, left first. A half that is not a colour
		/// letter is kept as a legacy detail instead.
		/// </summary>
		public IEnumerable<CardColor> ExtractSplitFrameColors(HashSet<string> legacyDetails)
		{
			List<CardColor> colors = new List<CardColor>();
			foreach (string half in ColorOfFrame.Split('|'))
			{
				List<CardColor> halfColors = LegacyFrameDetails.ParseColorLetters(half);
				if (halfColors.Count > 0)
				{
					colors.AddRange(halfColors);
				}
				else if (TryGetFrameColorDetail(half.Trim(), out string detail))
				{
					legacyDetails.Add(detail);
				}
			}
			return colors;
		}

		/// <summary>
		/// The pinline colours, or the frame colours when no pinline is given.
		/// </summary>
		public IEnumerable<CardColor> ExtractPinlineColors()
		{
			return LegacyFrameDetails.ParseColorLetters(string.IsNullOrEmpty(ColorOfPinline) ? ColorOfFrame : ColorOfPinline);
		}

		/// <summary>
		/// Every other detail that is set, upper-cased as the legacy details are.
		/// </summary>
		public IEnumerable<string> GetAdditionalDetails()
		{
			return new[] { FrameIP, Mechanical, MechanicalOverlay, FrameEra, Crown, FormFactorDetails, SetSpecific, TextBoxPosition, VariantFrame }
				.Where(x => !string.IsNullOrWhiteSpace(x))
				.Select(x => x.Trim().ToUpperInvariant());
		}

		public bool Equals(FrameDetails other)
		{
			return ColorOfFrame == other.ColorOfFrame && FrameIP == other.FrameIP && Mechanical == other.Mechanical && MechanicalOverlay == other.MechanicalOverlay
				&& ColorOfPinline == other.ColorOfPinline && FrameEra == other.FrameEra && Crown == other.Crown && FormFactor == other.FormFactor
				&& FormFactorDetails == other.FormFactorDetails && SetSpecific == other.SetSpecific && TextBoxPosition == other.TextBoxPosition && VariantFrame == other.VariantFrame;
		}

		public override bool Equals(object obj) => obj is FrameDetails other && Equals(other);

		public override int GetHashCode() => HashCode.Combine(ColorOfFrame, FrameIP, Mechanical, FormFactor, VariantFrame);
	}

	/// <summary>
	/// The older FrameColorDetails attribute: details separated by commas, such as
	/// "W/U, FULL ART, W/U GUILDMARK".
	/// </summary>
	public static class LegacyFrameDetails
	{
		public static string[] GetSplitFrameDetails(string frameDetails)
		{
			return frameDetails.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		}

		public static CardArtSize GetArtSize(string[] splitFrameDetails, bool isToken, string expansionCode, uint artId, int abilityCount)
		{
			if (splitFrameDetails.Any(x => x.Contains("FULL ART")))
			{
				return CardArtSize.Full;
			}
			if (splitFrameDetails.Any(x => x.Contains("EXTENDED ART")) || (isToken && abilityCount == 0))
			{
				return CardArtSize.Large;
			}
			return CardArtSize.Normal;
		}

		/// <summary>
		/// The details that are neither frame colours, art sizes nor marks.
		/// </summary>
		public static IEnumerable<string> GetAdditionalFrameDetails(string[] splitFrameDetails)
		{
			return splitFrameDetails.Where(x => ParseFrameColors(x).Count == 0 && !x.Contains("ART") && !x.Contains("MARK"));
		}

		/// <summary>
		/// The colours the details name: colour letters ("W/U"), "GOLD" for the colour identity,
		/// "ARTIFACT" and "LAND" for those frames.
		/// </summary>
		public static IEnumerable<CardColor> GetFrameColors(string[] splitFrameDetails, IReadOnlyList<CardType> cardTypes, IReadOnlyList<CardColor> colorIdentity)
		{
			List<CardColor> colors = new List<CardColor>();
			foreach (string detail in splitFrameDetails)
			{
				if (detail == "GOLD")
				{
					colors.AddRange(colorIdentity);
				}
				else
				{
					colors.AddRange(ParseFrameColors(detail));
				}
			}
			if (colors.Count == 0 && cardTypes.Contains(CardType.Land))
			{
				colors.Add(CardColor.Land);
			}
			return colors;
		}

		private static List<CardColor> ParseFrameColors(string detail)
		{
			switch (detail)
			{
				case "ARTIFACT":
					return new List<CardColor> { CardColor.Artifact };
				case "LAND":
					return new List<CardColor> { CardColor.Land };
				default:
					return ParseColorLetters(detail);
			}
		}

		/// <summary>
		/// "W/U", "WU" or "W" give their colours; anything else gives none.
		/// </summary>
		internal static List<CardColor> ParseColorLetters(string text)
		{
			List<CardColor> colors = new List<CardColor>();
			if (string.IsNullOrWhiteSpace(text))
			{
				return colors;
			}
			foreach (char c in text.Replace("/", string.Empty).Trim())
			{
				CardColor? color = CardUtilities.CardColorFromStringCode(c.ToString());
				if (color == null)
				{
					return new List<CardColor>();
				}
				colors.Add(color.Value);
			}
			return colors;
		}
	}

	/// <summary>
	/// ExtraFrameDetails hold a content name followed by values; the detail types of a content are
	/// the ExtraFrameDetailType members named "{content}_*", in declaration order.
	/// </summary>
	public static class ExtraFrameDetailsUtil
	{
		public static ExtraFrameDetailType GetExtraFrameDetailType(string contentString, int schemaIndex)
		{
			ExtraFrameDetailType[] schema = Enum.GetValues<ExtraFrameDetailType>()
				.Where(x => x.ToString().StartsWith(contentString + "_", StringComparison.Ordinal))
				.ToArray();
			return schemaIndex >= 0 && schemaIndex < schema.Length ? schema[schemaIndex] : ExtraFrameDetailType.None;
		}
	}
}
