/*
 * Builds a TextEnum from number=Name pairs and resolves each lookup argument against it, and
 * deserializes a CardInfo from JSON to print its ToString; each job prints what its same-named
 * helper returns.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using SelbeRel.Content.Loading.Grpd.Models;

namespace Jobs
{
	/// <summary>011: looks names and numbers up in a TextEnum, and gives a card's text.</summary>
	public static class P011Content
	{
		[Job("text-enum", "<number=Name,...> <name or number> ...  (e.g. 1=Elf,2=Goblin elf 2 9)")]
		public static int TextEnumLookup(string[] args)
		{
			Console.WriteLine(TextEnumLookup(args[0], args.Skip(1).ToArray()));
			return 0;
		}

		/// <summary>A number is looked up with Get, anything else with Parse.</summary>
		public static string TextEnumLookup(string values, string[] lookups)
		{
			// Each pair splits at its first '=' only, so "3=Half=elf" maps 3 to "Half=elf"; a
			// repeated number makes ToDictionary throw, and a pair with no '=' fails on v[1].
			var textEnum = new TextEnum("job", values.Split(',').Select(v => v.Split('=', 2))
				.ToDictionary(v => uint.Parse(v[0]), v => v[1]));
			return string.Join(Environment.NewLine, lookups.Select(l =>
			{
				// "2" parses as a uint and goes to Get, while "elf" fails TryParse and goes to
				// Parse; the match prints in its string form and as its uint.
				TextEnum.EnumValue found = uint.TryParse(l, out uint number) ? textEnum.Get(number) : textEnum.Parse(l);
				return $"{l} -> {found} ({(uint)found})";
			}));
		}

		[Job("card-text", "<card json>  (CardInfo fields, e.g. {\"Title\":\"Elf\",\"SetCode\":\"ABC\",\"CollectorNumber\":12,\"Rarity\":\"Rare\",\"Color\":[\"White\",\"Blue\"]})")]
		public static int CardText(string[] args)
		{
			Console.WriteLine(CardText(args[0]));
			return 0;
		}

		/// <summary>
		/// JSON "null" deserializes to null, and ToString then throws.
		/// </summary>
		public static string CardText(string json) => JsonConvert.DeserializeObject<CardInfo>(json).ToString();
	}
}
