/// <summary>
/// Names text fields on a card; values are explicit and gapped, so they are not contiguous indices.
/// </summary>
public enum CDCFieldFillerFieldType
{
	None = 0,
	Title = 1,
	AltTitle = 2,
	TypeLine = 3,
	PowerToughness = 6,
	RulesText = 12,
	FlavorText = 13,
	ArtistCredit = 14,
	WildcardRarity = 15,
	SuperAndCardType = 17,
	SubType = 20,
	LinkedMDFCType = 22,
	LinkedMDFCManaAbility = 23,
	DungeonRoomTitle = 24,
	AbilityText = 25
}
