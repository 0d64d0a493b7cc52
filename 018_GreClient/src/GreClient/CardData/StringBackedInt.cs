using System;
using System.Globalization;

namespace GreClient.CardData
{
	/// <summary>
	/// A printed number kept as its text, so values such as "*", "1+*" or "X" survive next to the
	/// numeric ones. DefinedValue is set only when the whole text is an integer; Value is that
	/// number, or 0 when there is none.
	/// </summary>
	public readonly struct StringBackedInt : IEquatable<StringBackedInt>
	{
		/// <summary>
		/// No text and no number, as for a card that has no power or toughness.
		/// </summary>
		public static readonly StringBackedInt UNDEFINED = new StringBackedInt(null);

		public readonly string RawText;

		public readonly int? DefinedValue;

		public int Value => DefinedValue ?? 0;

		public StringBackedInt(string rawText)
		{
			RawText = rawText;
			DefinedValue = int.TryParse(rawText, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int value) ? value : null;
		}

		public StringBackedInt(int value)
		{
			RawText = value.ToString(CultureInfo.InvariantCulture);
			DefinedValue = value;
		}

		public bool Equals(StringBackedInt other) => RawText == other.RawText;

		public override bool Equals(object obj) => obj is StringBackedInt other && Equals(other);

		public override int GetHashCode() => RawText?.GetHashCode() ?? 0;

		public override string ToString() => RawText ?? string.Empty;
	}
}
