/*
 * Currency kinds for purchases; None is 0, the default value.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum PurchaseCurrency
	{
		None,
		RMT,
		Gold,
		Gem,
		wcCommon,
		wcUncommon,
		wcRare,
		wcMythicRare,
		SealedToken,
		DraftToken,
		Voucher,
		Ticket
	}
}
