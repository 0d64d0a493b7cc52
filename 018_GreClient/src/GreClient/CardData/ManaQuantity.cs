using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	/// <summary>
	/// One group of mana symbols of a cost: a count of one colour (or of generic mana), or of a
	/// hybrid pair when AltColor is set.
	/// </summary>
	public readonly struct ManaQuantity
	{
		public readonly uint Count;

		public readonly ManaColor Color;

		public readonly ManaColor AltColor;

		public bool Hybrid => AltColor != ManaColor.None;

		public ManaQuantity(uint count, ManaColor color, ManaColor altColor = ManaColor.None)
		{
			Count = count;
			Color = color;
			AltColor = altColor;
		}

		public static ManaQuantity MakeGeneric(uint count)
		{
			return new ManaQuantity(count, ManaColor.Generic);
		}

		public static ManaQuantity MakeMana(uint count, ManaColor color)
		{
			return new ManaQuantity(count, color);
		}
	}
}
