/*
 * Turns GRE prompts into display text: a prompt id maps to a loc id and then to a localized
 * template, whose placeholders are filled from the prompt's parameters or from a rider's enum
 * values. Card references resolve to titles through the card database and, for instances, the
 * current game state.
 */
using System.Globalization;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Builds prompt text from the prompt's localized template, filling each "{name}" placeholder
	/// with the matching parameter: a plain string, a number, another prompt, or a reference to a
	/// card, a card instance or a loc id.
	/// </summary>
	public class PromptEngine : IPromptEngine
	{
		private readonly IPromptProvider _promptProvider;
		private readonly IGreLocProvider _locProvider;

		public PromptEngine(IPromptProvider promptProvider, IGreLocProvider locProvider)
		{
			_promptProvider = promptProvider ?? NullPromptProvider.Default;
			_locProvider = locProvider ?? NullGreLocManager.Default;
		}

		public string GetPromptText(int promptId, PromptFormat format = PromptFormat.Default)
		{
			uint locId = _promptProvider.GetLocId(promptId);
			// Only PromptFormat.Raw asks for unformatted text; every other format gets the
			// formatted string. A loc id of 0 means the prompt has no text.
			return locId == 0 ? string.Empty : _locProvider.GetLocalizedText(locId, formatted: format != PromptFormat.Raw);
		}

		public string GetPromptText(Prompt prompt, MtgGameState gameState, ICardDatabaseAdapter cardDatabase)
		{
			if (prompt == null)
			{
				return string.Empty;
			}
			string text = GetPromptText((int)prompt.PromptId);
			foreach (PromptParameter parameter in prompt.Parameters)
			{
				// Replacements run in parameter order on the growing text, so text inserted for
				// one parameter that contains a later placeholder is filled too; placeholders with
				// no parameter stay literal. Example: "Choose {count}" with a Number parameter 2
				// gives "Choose 2".
				text = text.Replace("{" + parameter.ParameterName + "}", GetParameterText(parameter, gameState, cardDatabase));
			}
			return text;
		}

		/// <summary>
		/// "{0}", "{1}"... take the localized names of the rider's enum values.
		/// </summary>
		public string GetPromptText(RiderPromptData riderPrompt)
		{
			if (riderPrompt == null)
			{
				return string.Empty;
			}
			string text = GetPromptText(riderPrompt.PromptId);
			if (riderPrompt.ParamData != null)
			{
				foreach (var value in riderPrompt.ParamData.Values)
				{
					// Keys are written with the invariant culture, so key 0 always matches "{0}"
					// whatever the device's locale.
					text = text.Replace("{" + value.Key.ToString(CultureInfo.InvariantCulture) + "}", _locProvider.GetLocalizedTextForEnumValue(riderPrompt.ParamData.EnumType, value.Value));
				}
			}
			return text;
		}

		private string GetParameterText(PromptParameter parameter, MtgGameState gameState, ICardDatabaseAdapter cardDatabase)
		{
			switch (parameter.Type)
			{
				case ParameterType.NonLocalizedString:
					return parameter.StringValue;
				case ParameterType.Number:
					// Invariant culture keeps digits and separators the same in every UI language.
					return parameter.NumberValue.ToString(CultureInfo.InvariantCulture);
				case ParameterType.PromptId:
					return GetPromptText(parameter.PromptId);
				case ParameterType.Reference:
					return GetReferenceText(parameter.Reference, gameState, cardDatabase);
				default:
					return string.Empty;
			}
		}

		private string GetReferenceText(Reference reference, MtgGameState gameState, ICardDatabaseAdapter cardDatabase)
		{
			if (reference == null)
			{
				return string.Empty;
			}
			switch (reference.Type)
			{
				case ReferenceType.CatalogId:
					return cardDatabase?.CardTitleProvider.GetCardTitle(reference.Id, null) ?? string.Empty;
				case ReferenceType.LocalizationId:
					// Uses the default language and formatted text.
					return _locProvider.GetLocalizedText(reference.Id);
				case ReferenceType.InstanceId:
				{
					MtgCardInstance card = gameState?.GetCardById(reference.Id);
					// Instance ids are looked up in the game state and shown as the title of the
					// card's GrpId; without a game state, a matching card or a database the result
					// is empty.
					return card != null && cardDatabase != null ? cardDatabase.CardTitleProvider.GetCardTitle(card.GrpId, null) : string.Empty;
				}
				default:
					// Other reference types show the bare id.
					return reference.Id.ToString(CultureInfo.InvariantCulture);
			}
		}
	}
}
