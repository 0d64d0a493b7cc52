using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Client.Models.Mercantile
{
	/// <summary>
	/// One item offered in the store, in the store section it is shown under.
	/// </summary>
	public class StoreItem
	{
		public EStoreSection StoreSection;
	}
}
