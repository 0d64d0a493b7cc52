/*
 * Lists strategy kinds; None is zero, and the five NPE values are numbered by game.
 */
namespace GreClient.Network
{
	public enum FamiliarStrategyType
	{
		None,
		Generic,
		Goldfish,
		Random,
		Sparky,
		NPE_Game1,
		NPE_Game2,
		NPE_Game3,
		NPE_Game4,
		NPE_Game5
	}
}
