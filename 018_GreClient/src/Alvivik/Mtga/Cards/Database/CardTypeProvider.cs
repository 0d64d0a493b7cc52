/*
 * Builds the localized type line of a game object for display: supertypes and card types, then a
 * dash and the subtypes. When an object's current types match its printing, the printing's
 * pre-localized text id is used. Otherwise the line is rebuilt type by type, and each word is
 * wrapped in a format from CardTextColorSettings that marks it as printed, perpetually changed or
 * otherwise added. Abilities, emblems and boons get a fixed label from the client localizer
 * instead of types; type words come from the GRE localizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GreClient.CardData;
using GreClient.Rules;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;
using Alvivik.Ixrera.Gre.External.Messaging;
using Google.Protobuf.Collections;

namespace Alvivik.Mtga.Cards.Database
{
	public class CardTypeProvider : ICardTypeProvider
	{
		private readonly IGreLocProvider _greLocProvider;
		private readonly IClientLocProvider _clientLocProvider;

		public CardTypeProvider(IGreLocProvider greLocProvider, IClientLocProvider clientLocProvider)
		{
			// Missing providers are replaced with the Null defaults, so later calls never need a
			// null check on these fields.
			_greLocProvider = greLocProvider ?? NullGreLocManager.Default;
			_clientLocProvider = clientLocProvider ?? NullLocProvider.Default;
		}

		public string GetTypelineText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null)
		{
			string text;
			// These object kinds show only their label, with no types and no subtype half.
			if (cardData.ObjectType == GameObjectType.Ability || cardData.ObjectType == GameObjectType.Emblem || cardData.ObjectType == GameObjectType.Boon)
			{
				text = GetObjectTypeText(cardData, colorSettings, overrideLanguageCode);
			}
			else
			{
				string cardTypeText = GetCardTypeText(cardData, colorSettings, overrideLanguageCode);
				string subTypeText = GetSubTypeText(cardData, colorSettings, overrideLanguageCode);
				// The dash is added only when there are subtypes, e.g. "Creature" and "Elf
				// Warrior" give "Creature - Elf Warrior", while a bare "Instant" stays as it is.
				text = (string.IsNullOrEmpty(subTypeText) ? cardTypeText : (cardTypeText + " - " + subTypeText));
			}
			return string.Format(colorSettings.DefaultFormat, text);
		}

		public string GetCardTypeText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null)
		{
			// True when the printing's token flag and the object's token status agree, either both
			// tokens or both not tokens.
			bool tokenStatusMatches = (!cardData.Printing.IsToken || cardData.ObjectType == GameObjectType.Token) && (cardData.Printing.IsToken || cardData.ObjectType != GameObjectType.Token);
			string text;
			// The printing's localized type text is reused only if supertypes, types and token
			// status all match the printing and a text id exists; any change forces a rebuild so
			// changed types can be marked.
			if (cardData.Supertypes.ContainSame(cardData.Printing.Supertypes) && cardData.CardTypes.ContainSame(cardData.Printing.Types) && tokenStatusMatches && cardData.Printing.TypeTextId != 0)
			{
				text = _greLocProvider.GetLocalizedText(cardData.Printing.TypeTextId, overrideLanguageCode);
			}
			else
			{
				// Without an instance there are no layered effects, so no type counts as
				// perpetually modified.
				string modifiedTypeString = GetModifiedTypeString(cardData.Supertypes, cardData.Printing.Supertypes, colorSettings, cardData.Instance?.LayeredEffects ?? Array.Empty<LayeredEffectData>(), overrideLanguageCode);
				// For tokens the "Token" label sits between supertypes and card types, e.g.
				// "Legendary" + "Token Creature" gives "Legendary Token Creature".
				string text2 = ((cardData.ObjectType == GameObjectType.Token) ? GetObjectTypeText(cardData, colorSettings, overrideLanguageCode) : string.Empty);
				string modifiedTypeString2 = GetModifiedTypeString(cardData.CardTypes, cardData.Printing.Types, colorSettings, cardData.Instance?.LayeredEffects ?? Array.Empty<LayeredEffectData>(), overrideLanguageCode);
				if (string.IsNullOrEmpty(text2))
				{
					text2 = modifiedTypeString2;
				}
				else if (!string.IsNullOrEmpty(modifiedTypeString2))
				{
					text2 = text2 + " " + modifiedTypeString2;
				}
				// Empty pieces are skipped so the result never has a leading, trailing or double
				// space.
				if (string.IsNullOrEmpty(modifiedTypeString) && string.IsNullOrEmpty(text2))
				{
					text = string.Empty;
				}
				else if (string.IsNullOrEmpty(text2))
				{
					text = modifiedTypeString;
				}
				else if (string.IsNullOrEmpty(modifiedTypeString))
				{
					text = text2;
				}
				else
				{
					text = modifiedTypeString + " " + text2;
				}
			}
			return string.Format(colorSettings.DefaultFormat, text);
		}

		public string GetSubTypeText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null)
		{
			// Same fast path as card types: unchanged subtypes with a text id reuse the printing's
			// localized subtype line.
			if (cardData.Subtypes.ContainSame(cardData.Printing.Subtypes) && cardData.Printing.SubtypeTextId != 0)
			{
				return string.Format(colorSettings.DefaultFormat, _greLocProvider.GetLocalizedText(cardData.Printing.SubtypeTextId, overrideLanguageCode));
			}
			// The all-creature-types subtype takes its own path so removed subtypes can be listed
			// as exceptions.
			if (cardData.Subtypes.Contains(SubType.AllCreatureTypes))
			{
				return GetModifiedAllCreatureTypeString(cardData.Subtypes, cardData.Printing.Subtypes, cardData.RemovedSubtypes, colorSettings, overrideLanguageCode);
			}
			return GetModifiedTypeString(cardData.Subtypes, cardData.Printing.Subtypes, colorSettings, cardData.Instance?.LayeredEffects ?? Array.Empty<LayeredEffectData>(), overrideLanguageCode);
		}

		private string GetObjectTypeText(ICardDataAdapter mtgObject, CardTextColorSettings colorSettings, string overrideLanguageCode)
		{
			string text = null;
			switch (mtgObject.ObjectType)
			{
				case GameObjectType.Ability:
					text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/Ability", overrideLanguageCode);
					break;
				case GameObjectType.Emblem:
					text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/Emblem", overrideLanguageCode);
					break;
				case GameObjectType.Token:
					text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/Token", overrideLanguageCode);
					break;
				case GameObjectType.Boon:
					{
						// Null when there is no instance; only initial trigger counts 3, 2 and 12
						// have their own labels, and any other count, or null, uses the generic
						// boon label.
						uint? num = mtgObject.Instance?.BoonTriggersInitial;
						if (num == 3u)
						{
							text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/ThreeTimeBoon", overrideLanguageCode);
						}
						else if (num == 2u)
						{
							text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/TwoTimeBoon", overrideLanguageCode);
						}
						else if (num == 12u)
						{
							text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/TwelveTimeBoon", overrideLanguageCode);
						}
						else
						{
							text = _clientLocProvider.GetLocalizedTextForLanguage("DuelScene/CDC/Boon", overrideLanguageCode);
						}
						break;
					}
			}
			// Used for object types the switch does not cover or when localization returns
			// nothing: the enum name with its "GameObjectType_" prefix cut off, e.g.
			// "GameObjectType_Token" loses its first 15 characters and becomes "Token".
			if (string.IsNullOrEmpty(text))
			{
				string objectTypeName = mtgObject.ObjectType.ToString();
				text = objectTypeName.StartsWith("GameObjectType_", StringComparison.Ordinal) ? objectTypeName.Substring("GameObjectType".Length + 1) : objectTypeName;
			}
			return string.Format(colorSettings.DefaultFormat, text);
		}

		/// <summary>
		/// Keeps the current subtype order; printed subtypes are appended without a format, and
		/// every other subtype, including the all-creature-types entry, uses AddedFormat.
		/// </summary>
		private string GetModifiedAllCreatureTypeString(IReadOnlyCollection<SubType> currentTypes, IReadOnlyCollection<SubType> printingTypes, IReadOnlyCollection<SubType> removedTypes, CardTextColorSettings colorSettings, string overrideLanguageCode)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (SubType item in currentTypes)
			{
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(" ");
				}
				if (item == SubType.AllCreatureTypes && removedTypes.Count > 0)
				{
					// Exceptions are joined with ", " by the removed subtypes' enum names, not by
					// localized text.
					string text = _clientLocProvider.GetLocalizedTextForLanguage("Card/Subtype/AllCreatureTypesExceptTitleBar", overrideLanguageCode, ("exceptions", string.Join(", ", removedTypes)));
					stringBuilder.AppendFormat(colorSettings.AddedFormat, text);
				}
				else
				{
					string localizedTextForEnumValue = _greLocProvider.GetLocalizedTextForEnumValue("SubType", Convert.ToInt32(item), overrideLanguageCode: overrideLanguageCode);
					if (printingTypes.Contains(item))
					{
						stringBuilder.Append(localizedTextForEnumValue);
					}
					else
					{
						stringBuilder.AppendFormat(colorSettings.AddedFormat, localizedTextForEnumValue);
					}
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// The enum's type name (CardType, SubType or SuperType) serves as the localization key
		/// group. A printed type is formatted as default even if a perpetual effect also names it,
		/// since the printing check comes first.
		/// </summary>
		private string GetModifiedTypeString<T>(IReadOnlyCollection<T> currentTypes, IReadOnlyCollection<T> printingTypes, CardTextColorSettings colorSettings, IReadOnlyCollection<LayeredEffectData> layeredEffects, string overrideLanguageCode) where T : Enum
		{
			// Sorting puts printed types first, then perpetual ones, then other added ones, so
			// colored words group together.
			SortCardTypes(currentTypes, printingTypes, layeredEffects, out var sortedTypes);
			StringBuilder stringBuilder = new StringBuilder();
			foreach (T item in sortedTypes)
			{
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(" ");
				}
				string localizedTextForEnumValue = _greLocProvider.GetLocalizedTextForEnumValue(typeof(T).Name, Convert.ToInt32(item), overrideLanguageCode: overrideLanguageCode);
				if (printingTypes.Contains(item))
				{
					stringBuilder.AppendFormat(colorSettings.DefaultFormat, localizedTextForEnumValue);
				}
				else if (IsTypePerpetuallyModified(item, layeredEffects))
				{
					stringBuilder.AppendFormat(colorSettings.PerpetualFormat, localizedTextForEnumValue);
				}
				else
				{
					stringBuilder.AppendFormat(colorSettings.AddedFormat, localizedTextForEnumValue);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// A stable three-bucket sort, e.g. [Elf, Goblin, Warrior] with Warrior printed and Goblin
		/// perpetual gives [Warrior, Goblin, Elf]; order within each bucket is kept.
		/// </summary>
		private void SortCardTypes<T>(IReadOnlyCollection<T> types, IReadOnlyCollection<T> printingTypes, IReadOnlyCollection<LayeredEffectData> activeLayerEffects, out List<T> sortedTypes)
		{
			sortedTypes = new List<T>();
			List<T> list = new List<T>(types);
			for (int i = 0; i < list.Count; i++)
			{
				T val = list[i];
				if (printingTypes.Contains(val))
				{
					sortedTypes.Add(val);
					list.RemoveAt(i);
					// Stepping back after RemoveAt keeps the element that shifted into index i
					// from being skipped.
					i--;
				}
			}
			for (int j = 0; j < list.Count; j++)
			{
				T val2 = list[j];
				if (IsTypePerpetuallyModified(val2, activeLayerEffects))
				{
					sortedTypes.Add(val2);
					list.RemoveAt(j);
					j--;
				}
			}
			foreach (T item in list)
			{
				sortedTypes.Add(item);
			}
		}

		/// <summary>
		/// Public and static, so it can be called without an instance. With no effects it returns
		/// false before checking the type, so an unsupported type throws only when effects exist.
		/// </summary>
		public static bool IsTypePerpetuallyModified<T>(T type, IReadOnlyCollection<LayeredEffectData> layeredEffects)
		{
			// An empty collection means nothing can be perpetual.
			if (layeredEffects.Count == 0)
			{
				return false;
			}
			string key;
			if (type is CardType)
			{
				key = "perpetualCardType";
			}
			else if (type is SubType)
			{
				key = "perpetualSubType";
			}
			else
			{
				if (!(type is SuperType))
				{
					throw new NotImplementedException("Handling for types other than CardType, SubType, and Supertype has not been implemented.");
				}
				key = "perpetualSuperType";
			}
			int i = Convert.ToInt32(type);
			foreach (LayeredEffectData layeredEffect in layeredEffects)
			{
				if (!layeredEffect.Details.TryGetValue(key, out var value))
				{
					continue;
				}
				// The first effect holding this key as a single int decides the result at once,
				// true or false, and later effects are not examined.
				if (value is int)
				{
					return i == (int)value;
				}
				if (!(value is RepeatedField<int> repeatedField))
				{
					continue;
				}
				// A list value returns true on a match; with no match, the search moves on to the
				// next effect.
				foreach (int item in repeatedField)
				{
					if (i == item)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
