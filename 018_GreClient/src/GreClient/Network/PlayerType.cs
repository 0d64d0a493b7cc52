/*
 * Distinguishes You, Bot and Human players; You is zero, the default.
 */
namespace GreClient.Network
{
	public enum PlayerType
	{
		You,
		Bot,
		Human
	}
}
