/*
 * Lists property kinds with explicit values, mostly spaced by five, which leaves gaps between
 * groups. Members without a value take the previous value plus one. Because the numbers are
 * explicit, changing one alters the meaning of that number wherever the numeric value is used.
 */
namespace GreClient.Rules
{
	public enum PropertyType
	{
		None,
		AttackState = 5,
		BlockState = 10,
		HasSummoningSickness = 15,
		Blocking = 20,
		BlockedBy = 25,
		IsTapped = 30,
		PowerUp = 35,
		/// <summary>
		/// Implicit value 36, one above PowerUp.
		/// </summary>
		PowerDown,
		ToughnessUp = 40,
		/// <summary>
		/// Implicit value 41, one above ToughnessUp.
		/// </summary>
		ToughnessDown,
		LoyaltyUp = 45,
		/// <summary>
		/// Implicit value 46, one above LoyaltyUp.
		/// </summary>
		LoyaltyDown,
		Target = 50,
		Damage = 55,
		Controller = 60,
		AttachedTo = 65,
		/// <summary>
		/// Implicit value 66, one above AttachedTo.
		/// </summary>
		AttachedWith,
		AdditionalCost = 68,
		Abilities = 70,
		ActiveAbilityWord = 75,
		Anonymity = 80,
		CardType = 85,
		SubType = 90,
		SuperType = 95,
		/// <summary>
		/// Values 99 through 101 run consecutively, breaking the step of five.
		/// </summary>
		AffectorOfQualifications = 99,
		AffectedByQualifications = 100,
		GamewideCount = 101,
		ManaOverride = 105,
		CastingTimeOptions = 110,
		Hangers = 115,
		ChooseXResult = 120,
		LinkInfo = 121,
		AffectorOfLinkInfos = 122,
		AffectedByLinkInfos = 123,
		ManaPool = 125,
		Counters = 130,
		Distributions = 135,
		PredictedDirectDamage = 140,
		FaceDown = 145,
		GrpId = 150,
		Actions = 155,
		Revealed = 160,
		Visibility = 165,
		LoyaltyActivationsRemaining = 170,
		AddedToZone = 175,
		Style = 180,
		References = 185,
		Decorator = 190,
		Children = 200,
		Selected = 210,
		Mutation = 220,
		TitleId = 230,
		PhaseState = 240,
		ExhaustedAbilityGrpIds = 250,
		DieRollResult = 260,
		Perpetual = 270,
		ActiveLayeredEffect = 280,
		Colors = 290,
		Designation = 300,
		LoseDesignation = 305,
		ReferencedCardNames = 310,
		Specialize = 320,
		GroupedIds = 330,
		DefenseUp = 340,
		DefenseDown = 345,
		DistinguishedBy = 346,
		RegenerateCount = 350,
		ColorProduction = 360,
		Created = 400,
		Deleted = 405,
		ZoneId = 410,
		OwnerId = 415
	}
}
