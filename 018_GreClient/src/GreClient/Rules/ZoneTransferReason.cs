/*
 * Lists reasons for moving a card between zones, numbered implicitly from Invalid at zero. A zero
 * or unset value reads as Invalid, and inserting a member renumbers all that follow.
 */
namespace GreClient.Rules
{
	public enum ZoneTransferReason
	{
		Invalid,
		CardCreated,
		ZoneTransferWithoutIdChange,
		OpeningHand,
		Undo,
		Delete,
		CastSpell,
		PlayLand,
		Return,
		Countered,
		Draw,
		Discard,
		Cycle,
		Resolve,
		Search,
		Separate,
		Exile,
		Destroy,
		Sacrifice,
		Put,
		ZeroToughness,
		Damage,
		IllegalAttachment,
		UnattachedAura,
		ZeroLoyalty,
		Legend,
		World,
		Payment,
		Token,
		RemoveFromGame,
		MeldPermanent,
		Deathtouch,
		Bounce,
		Mill,
		LibToExile,
		PendingToStack,
		DestroyNoRegenerate,
		Conjure,
		Draft,
		Seek,
		Warp
	}
}
