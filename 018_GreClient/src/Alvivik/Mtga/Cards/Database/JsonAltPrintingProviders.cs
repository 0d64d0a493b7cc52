/*
 * Loads alternate-art artist credits and flavor-text keys from JSON files into string
 * dictionaries, and answers lookups for a card by building its set, art id and optional skin key.
 */
using System.Collections.Generic;
using System.IO;
using GreClient.CardData;
using Newtonsoft.Json;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Alternate-art data kept beside the card database as a JSON object keyed
	/// "{setCode}_{artId}" or "{setCode}_{artId}_{skinCode}". A missing or empty path gives an
	/// empty table.
	/// </summary>
	internal static class AltPrintingJson
	{
		public static Dictionary<string, string> Load(string path)
		{
			if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
			{
				return new Dictionary<string, string>();
			}
			// A file holding JSON null deserializes to null, which is replaced by an empty table.
			return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
		}

		public static string ArtKey(ICardDataAdapter cardData)
		{
			CardPrintingData printing = cardData?.Printing;
			if (printing == null)
			{
				return null;
			}
			// Example: ArtId 400 with skin code X1 gives "400_X1", and without a skin "400";
			// callers prefix the expansion code and an underscore.
			return string.IsNullOrEmpty(cardData.SkinCode) ? printing.ArtId.ToString() : printing.ArtId + "_" + cardData.SkinCode;
		}
	}

	public class JsonAltArtistCreditProvider : IAltArtistCreditProvider
	{
		private readonly Dictionary<string, string> _credits;

		public JsonAltArtistCreditProvider(string path)
		{
			_credits = AltPrintingJson.Load(path);
		}

		public bool TryGetAltArtistCredit(ICardDataAdapter cardData, out string altArtistCredit)
		{
			altArtistCredit = null;
			string artKey = AltPrintingJson.ArtKey(cardData);
			// Keys match exactly and with case, as the dictionary uses the default string
			// comparer; a null card or one with no printing returns false.
			return artKey != null && _credits.TryGetValue(cardData.Printing.ExpansionCode + "_" + artKey, out altArtistCredit);
		}
	}

	public class JsonAltFlavorTextKeyProvider : IAltFlavorTextKeyProvider
	{
		private readonly Dictionary<string, string> _flavorTextKeys;

		public JsonAltFlavorTextKeyProvider(string path)
		{
			_flavorTextKeys = AltPrintingJson.Load(path);
		}

		public bool TryGetAltFlavorTextKey(ICardDataAdapter cardData, out string flavorTextKey)
		{
			flavorTextKey = null;
			string artKey = AltPrintingJson.ArtKey(cardData);
			return artKey != null && TryGetAltFlavorTextKey(cardData.Printing.ExpansionCode, artKey, out flavorTextKey);
		}

		/// <summary>
		/// Lets a caller look up by set and art id without a card, e.g. set ABC and art "400" looks
		/// up "ABC_400".
		/// </summary>
		public bool TryGetAltFlavorTextKey(string setCode, string artID, out string flavorTextKey)
		{
			return _flavorTextKeys.TryGetValue(setCode + "_" + artID, out flavorTextKey);
		}
	}
}
