/// <summary>
/// Fixed catalog ids with None as zero; Max is declared last, after every other member.
/// </summary>
public enum WellKnownCatalogId
{
	None,
	Token,
	Emblem,
	StandardCardBack,
	Obscured,
	WellKnownCatalogId_TransientEffect,
	WellKnownCatalogId_MythicWildcard,
	WellKnownCatalogId_RareWildcard,
	WellKnownCatalogId_UncommonWildcard,
	WellKnownCatalogId_CommonWildcard,
	WellKnownCatalogId_Icon,
	Max
}
