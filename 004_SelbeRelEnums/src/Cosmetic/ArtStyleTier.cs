using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic 
{
    /// <summary>
    /// Values are grouped in hundreds, from 200 to 505; new tiers take a free number within their
    /// group.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
	public enum ArtStyleTier
	{
		/// Strixhaven School gem
		DA = 200,

		/// Archaeology - Adagio Quartz
		DA_AA1 = 201,

		/// Archaeology - Aria Quartz
		DA_AA2 = 202,

		/// Archaeology - Bolero Quartz
		DA_AA3 = 203,

		/// Archaeology - Coda Quartz
		DA_AA4 = 204,

		/// Final Fantasy Gem (Diamond)
		FF = 251,

		/// Magic Premier Cross-Over (Ruby)
		MP = 252,

		/// Ravnica Set Markers
		SH = 300,

		/// <summary>
		/// Values 301 through 306 go with the set markers that start at 300.
		/// </summary>
		PH = 301,

		SG = 302,

		RLB = 303,

		MOD = 304,

		EQ = 305,

		ET = 306,

		/// Ninja - Kamigawa: Neon Dynasty
		NINJA = 307,

		/// Samurai - Kamigawa: Neon Dynasty
		SAMURAI = 308,

		/// Neon - Kamigawa: Neon Dynasty
		NEON = 309,

		/// Skyscraper - Kamigawa: Neon Dynasty
		SKYSCRAPER = 310,

		/// Hero Deco - Kamigawa: Neon Dynasty
		HERODECO = 311,

		/// Background Deco - Kamigawa: Neon Dynasty
		BGDECO = 312,

		/// Glass - Kamigawa: Neon Dynasty
		GLASS = 313,

		/// Retro 2 - Kamigawa: Neon Dynasty
		RETRO = 314,

		/// Ichore - Innistrad: Crimson Vow
		ICHORE = 315,

		/// Fang - Innistrad: Crimson Vow
		FANG = 316,

		/// Hedron X - Streets of New Capenna
		HEDRON = 317,

		/// Knotwork - Streets of New Capenna
		KNOTWORK = 318,

		/// Invention - Streets of New Capenna
		INVENTION = 319,

		/// Neo Retro - Streets of New Capenna
		GLASS1 = 320,

		/// Constellation - Lord of the Rings
		CONSTELLATION = 321,

		/// Invocation - Lord of the Rings
		INVOCATION = 322,

		/// Mystical Archive - Dominaria United
		MYSTICALARCHIVE = 323,

		/// Storybook - Dominaria United
		STORYBOOK = 324,

		/// Architecture - Dominaria United
		ARCHITECTURE = 325,

		/// Crystal - Dominaria United
		CRYSTAL = 326,

		/// Temple - Dominaria United
		TEMPLE = 327,

		/// Treasure - Dominaria United
		TREASURE = 328,

		/// Magic Premier Cross-Over (Japan)
		JP = 401,

		/// Magic Premier Cross-Over (Japan)
		MANGA = 402,

		/// <summary>
		/// Shares 402 with MANGA, so both names parse to the same tier.
		/// </summary>
		MANGAPW = MANGA,

		/// Magic Premier Cross-Over (Japan)
		JUNJIITO = 403,

		/// Magic Premier Cross-Over (Chinese)
		TOHO = 505
	}
}
