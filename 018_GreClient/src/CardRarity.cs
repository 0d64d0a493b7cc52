/// <summary>
/// Card rarity levels declared from None up to MythicRare.
/// </summary>
public enum CardRarity
{
	None,
	Land,
	Common,
	Uncommon,
	Rare,
	MythicRare
}
