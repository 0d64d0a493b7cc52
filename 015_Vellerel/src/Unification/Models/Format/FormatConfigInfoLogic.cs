/*
 * Extension methods that expose the three int-backed fields of FormatConfigInfo as enums, so the
 * data class itself stores only ints. Each getter casts the stored int and each setter stores the
 * enum's int value. The casts do no range check, so a stored int with no matching member comes
 * back as an unnamed enum value instead of failing.
 */
using SelbeRel.Enums.Format;

namespace Vellerel.Unification.Models.Format;

public static class FormatConfigInfoLogic
{
	public static CardCountRule Get_CardCountRestriction(this FormatConfigInfo info)
	{
		return (CardCountRule)info.CardCountRestrictionInternal;
	}

	public static void Set_CardCountRestriction(this FormatConfigInfo info, CardCountRule value)
	{
		info.CardCountRestrictionInternal = (int)value;
	}

	public static EFormatType Get_FormatType(this FormatConfigInfo info)
	{
		return (EFormatType)info.FormatTypeInternal;
	}

	public static void Set_FormatType(this FormatConfigInfo info, EFormatType value)
	{
		info.FormatTypeInternal = (int)value;
	}

	public static FormatSideboardBehavior Get_SideboardBehavior(this FormatConfigInfo info)
	{
		return (FormatSideboardBehavior)info.SideboardBehaviorInternal;
	}

	public static void Set_SideboardBehavior(this FormatConfigInfo info, FormatSideboardBehavior value)
	{
		info.SideboardBehaviorInternal = (int)value;
	}
}
