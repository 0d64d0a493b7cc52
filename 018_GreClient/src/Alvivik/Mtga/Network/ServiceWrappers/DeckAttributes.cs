/*
 * Deck attribute kinds; None is 0, the value of an unset field.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum DeckAttributes
	{
		None,
		Version,
		Format,
		TileID,
		LastUpdated,
		Commander,
		CardBack,
		CardSkins,
		FormatValid,
		UnownedCards,
		PreviewCards,
		LastPlayed,
		IsFavorite
	}
}
