using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	/// <summary>
	/// A keyword an ability refers to together with its number, as in "Ward 2".
	/// </summary>
	public readonly struct ReferencedKeyword
	{
		public readonly AbilityType AbilityType;

		public readonly uint Numeral;

		public ReferencedKeyword(AbilityType abilityType, uint numeral)
		{
			AbilityType = abilityType;
			Numeral = numeral;
		}
	}
}
