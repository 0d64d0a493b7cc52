/*
 * Records a currency balance before and after a grant as unsigned counts.
 */
namespace Vellerel.Unification.Models.Currency
{
	public class CurrencyGrantPayload
	{
		public uint BeforeQuantity;

		public uint AfterQuantity;
	}
}
