#pragma warning disable 
using System;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    /// <summary>
    /// The StringEnumMember attribute was at one point in time apart of DataContract Serialization.
    /// This is because though we use Newton now, the string name of the enum can be used instead.
    /// </summary>
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Language")]
	public enum ECarouselLanguage
	{
		/// <summary>
		/// The culture tags are used only where a string enum converter is applied. Otherwise
		/// Newtonsoft writes the numbers 0 to 10.
		/// </summary>
		[EnumMember(Value = "en-US")]
		English = 0,

		[EnumMember(Value = "pt-BR")]
		Portuguese = 1,

		[EnumMember(Value = "fr-FR")]
		French = 2,

		[EnumMember(Value = "it-IT")]
		Italian = 3,

		[EnumMember(Value = "de-DE")]
		German = 4,

		[EnumMember(Value = "es-ES")]
		Spanish = 5,

		[EnumMember(Value = "ru-RU")]
		Russian = 6,

		[EnumMember(Value = "ja-JP")]
		Japanese = 7,

        [EnumMember(Value = "ko-KR")]
        Korean = 8,

		[EnumMember(Value = "zh-CN")]
		ChineseSimplified = 9,

        [EnumMember(Value = "zh-TW")]
        ChineseTraditional = 10
    }
}
