/*
 * Supported languages; Json.NET writes and reads each one as the locale string in its EnumMember
 * attribute rather than as the member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace SelbeRel.Enums
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum Language
	{
		/// <summary>
		/// For example, English is written as "en-US", and reading "zh-TW" yields
		/// ChineseTraditional; English is also 0 and so is the default.
		/// </summary>
		[EnumMember(Value = "en-US")] English,
		[EnumMember(Value = "pt-BR")] Portuguese,
		[EnumMember(Value = "fr-FR")] French,
		[EnumMember(Value = "it-IT")] Italian,
		[EnumMember(Value = "de-DE")] German,
		[EnumMember(Value = "es-ES")] Spanish,
		[EnumMember(Value = "ru-RU")] Russian,
		[EnumMember(Value = "ja-JP")] Japanese,
		[EnumMember(Value = "ko-KR")] Korean,
		[EnumMember(Value = "zh-CN")] ChineseSimplified,
		[EnumMember(Value = "zh-TW")] ChineseTraditional
	}
}
