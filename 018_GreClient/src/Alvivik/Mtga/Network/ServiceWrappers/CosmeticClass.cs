/*
 * Three cosmetic categories; by default numbering artskin is 0 and cardback 2.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum CosmeticClass
	{
		artskin,
		avatar,
		cardback
	}
}
