using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.ColorIdentity;

namespace Jobs
{
	/// <summary>015: the deck model's copy and compare, colour identities, and the front door's JSON models.</summary>
	public static class P015Models
	{
		[Job("deck-copy", "<deck.json> [other-deck.json]  (Deck: MainDeck/Sideboard/CommandZone/Companions of {cardId,quantity}, CardSkins of {GrpId,CCV})")]
		public static int DeckCopy(string[] args)
		{
			Console.WriteLine(DeckCopy(File.ReadAllText(args[0]), args.Length > 1 ? File.ReadAllText(args[1]) : null));
			return 0;
		}

		/// <summary>Copies the deck with CopyTo into a new deck and compares it with IsEqual, and with the other deck if given.</summary>
		public static string DeckCopy(string deckJson, string otherJson = null)
		{
			var deck = JsonConvert.DeserializeObject<Deck>(deckJson);
			var copy = new Deck();
			deck.CopyTo(copy);
			var lines = $"copy: {JsonConvert.SerializeObject(copy)}{Environment.NewLine}copy equals deck: {copy.IsEqual(deck)}";
			return otherJson == null ? lines : $"{lines}{Environment.NewLine}other equals deck: {JsonConvert.DeserializeObject<Deck>(otherJson).IsEqual(deck)}";
		}

		[Job("color-identity", "<abbreviation>...  (e.g. WU O WUBRG x)")]
		public static int ColorIdentities(string[] args)
		{
			Console.WriteLine(Colors(args));
			return 0;
		}

		/// <summary>Reads each abbreviation into colours and writes them back.</summary>
		public static string Colors(string[] abbreviations)
		{
			return string.Join(Environment.NewLine, abbreviations.Select(a =>
			{
				var colors = ColorIdentity.ConvertColorAbbreviationToColor(a);
				return $"{a} -> {string.Join(",", colors)} -> {ColorIdentity.ConvertColorToColorAbbreviation(colors)}";
			}));
		}

		[Job("fd-json", "<model type name> <json or file>  (e.g. UpsertDeckReqV3, FrontDoorSessionResp, PushNotification)")]
		public static int FrontDoorJson(string[] args)
		{
			Console.WriteLine(FrontDoorJson(args[0], File.Exists(args[1]) ? File.ReadAllText(args[1]) : args[1]));
			return 0;
		}

		/// <summary>Reads the JSON into the 015 model named (short or full name) and writes it back, nulls left out.</summary>
		public static string FrontDoorJson(string typeName, string json)
		{
			var type = typeof(Deck).Assembly.GetTypes().Single(t => t.FullName == typeName || t.Name == typeName);
			var model = JsonConvert.DeserializeObject(json, type);
			return $"{type.FullName}: {JsonConvert.SerializeObject(model, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore })}";
		}
	}
}
