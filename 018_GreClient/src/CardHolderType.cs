/// <summary>
/// Kinds of place a card can be shown; values are explicit with gaps, Invalid is 0 and None is -1.
/// </summary>
public enum CardHolderType
{
	Invalid = 0,
	Library = 1,
	OffCameraLibrary = 2,
	Hand = 3,
	Battlefield = 4,
	Graveyard = 5,
	Exile = 6,
	Stack = 9,
	Command = 10,
	CardBrowserDefault = 12,
	CardBrowserViewDismiss = 13,
	Examine = 16,
	Deckbuilder = 17,
	CardViewer = 18,
	Store = 19,
	RolloverZoom = 20,
	Reveal = 21,
	Collection = 22,
	Reward = 23,
	None = -1
}
