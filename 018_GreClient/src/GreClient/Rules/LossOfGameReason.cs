/*
 * Lists reasons a game was lost; None is -1, so the value zero means LifeTotal.
 */
namespace GreClient.Rules
{
	public enum LossOfGameReason
	{
		None = -1,
		LifeTotal,
		DrawFromEmptyLib,
		GameEffect,
		Concede,
		Poison,
		Other
	}
}
