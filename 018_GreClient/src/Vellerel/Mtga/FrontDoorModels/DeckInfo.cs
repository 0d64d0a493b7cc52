using System;

namespace Vellerel.Mtga.FrontDoorModels
{
	/// <summary>
	/// A deck as the client keeps it: the server's deck with when it was last played and whether
	/// the player marked it a favorite, which travel as deck attributes.
	/// </summary>
	public class DeckInfo : Vellerel.Unification.Models.Events.DeckInfo
	{
		public DateTime LastPlayed;

		public bool IsFavorite;
	}
}
