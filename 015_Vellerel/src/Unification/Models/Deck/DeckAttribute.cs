/*
 * Holds a deck attribute as a name and value string pair.
 */
namespace Vellerel.Unification.Models.Deck
{
	public class DeckAttribute
	{
		public string name = "";

		public string value = "";

		public DeckAttribute(string Name, string Value)
		{
			name = Name;
			value = Value;
		}
	}
}
