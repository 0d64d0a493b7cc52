namespace Alvivik.Mtga.Client.Models.Mercantile
{
	/// <summary>
	/// A voucher the account may hold.
	/// </summary>
	public class Client_VoucherDefinition
	{
		public string Id;
		public string PrefabName;
	}
}
