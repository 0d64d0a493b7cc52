/*
 * Lists reference kinds; LinkedDamage is set to 11, so no member has 10, and PendingAffector is
 * 12.
 */
namespace ReferenceMap
{
	public enum ReferenceType
	{
		Invalid,
		Triggered,
		ParentOf,
		Targeting,
		LinkedTo,
		Referencing,
		Selecting,
		TriggeringObjectSourceZone,
		AbilityInstanceParentSourceZone,
		DisplayedUnder,
		LinkedDamage = 11,
		PendingAffector
	}
}
