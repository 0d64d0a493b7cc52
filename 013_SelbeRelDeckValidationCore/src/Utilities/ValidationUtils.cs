/*
 * Turns validation errors into readable text. Error info lists only the fields that are set, as
 * "name: value" pairs joined by commas in a fixed order. Each error becomes one line of the form
 * "errorType: …", with the info appended when present, and a format's errors come under a
 * "format:" header line. Since these extensions are named ToString, they have to be called as
 * static methods: instance syntax resolves to object.ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SelbeRel.DeckValidation.Core.Utilities;

internal static class ValidationUtils
{
	/// <summary>
	/// If every field is null the result is an empty string.
	/// </summary>
	private static string ToString(this Models.ValidationErrorInfo err)
	{
		var strInfo = new List<string>();

		if (err.CardId != null)
		{
			strInfo.Add($"cardId: {err.CardId}");
		}
		if (err.TitleId != null)
		{
			strInfo.Add($"TitleId: {err.TitleId}");
		}
		if (err.CompanionId != null)
		{
			strInfo.Add($"CompanionId: {err.CompanionId}");
		}
		if (err.Quantity != null)
		{
			strInfo.Add($"Quantity: {err.Quantity}");
		}
		if (err.MaxQuantity != null)
		{
			strInfo.Add($"MaxQuantity: {err.MaxQuantity}");
		}
		if (err.DeckLimit != null)
		{
			strInfo.Add($"DeckLimit: {err.DeckLimit}");
		}
		if (err.ArtId != null)
		{
			strInfo.Add($"ArtId: {err.ArtId}");
		}
		if (err.ArtVariant != null)
		{
			strInfo.Add($"ArtVariant: {err.ArtVariant}");
		}
		if (err.DeckWeight != null)
		{
			strInfo.Add($"DeckWeight: {err.DeckWeight}");
		}
		if (err.MinDeckWeight != null)
		{
			strInfo.Add($"MinDeckWeight: {err.MinDeckWeight}");
		}
		if (err.MaxDeckWeight != null)
		{
			strInfo.Add($"MaxDeckWeight: {err.MaxDeckWeight}");
		}
		if (err.MissingContext != null)
		{
			strInfo.Add($"MissingContext: {err.MissingContext}");
		}

		return string.Join(", ", strInfo);
	}

	private static string ToString(this Models.ValidationError err)
	{
		// Example: Quantity 5 and MaxQuantity 4 give "errorType: T, info: Quantity: 5,
		// MaxQuantity: 4".
		var info = err.Info == null ? "" : $", info: {ToString(err.Info)}";
		return $"errorType: {err.Type}{info}";
	}

	public static string ToString(this IReadOnlyList<Models.ValidationError> errs)
	{
		var sb = new StringBuilder();
		foreach (var err in errs)
		{
			// AppendLine ends each error with a newline, so the result also ends with one.
			sb.AppendLine(ToString(err));
		}
		return sb.ToString();
	}

	public static string ToString(this Models.FormatValidationErrors err)
	{
		var sb = new StringBuilder();
		sb.AppendLine($"format: {err.Format}");
		// Append rather than AppendLine, because the error list already ends each line.
		sb.Append(ToString(err.Errors));
		return sb.ToString();
	}
}
