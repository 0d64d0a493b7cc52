/*
 * Lists kinds of user request with implicit values counting up from None at zero, so inserting a
 * member mid-list renumbers every member after it.
 */
namespace GreClient.Rules
{
	public enum RequestType
	{
		None,
		ActionsAvailable,
		ChooseStartingPlayer,
		Group,
		Mulligan,
		Order,
		SelectN,
		DeclareAttackers,
		DeclareBlockers,
		AssignDamage,
		OrderCombatDamage,
		SelectTargets,
		PayCostsReq,
		Intermission,
		SelectReplacement,
		SelectNGroup,
		Distribution,
		NumericInput,
		Search,
		OptionalAction,
		CastingTimeOptions,
		SelectFromGroups,
		SearchFromGroups,
		Gather,
		SelectManaType,
		SelectCounters
	}
}
