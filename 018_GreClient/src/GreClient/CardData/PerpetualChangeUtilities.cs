using GreClient.Rules;

namespace GreClient.CardData
{
	public static class PerpetualChangeUtilities
	{
		private const string PerpetualDetailPrefix = "perpetual";

		/// <summary>
		/// A perpetual change is a layered effect whose details name what it changes for good
		/// (perpetualCardType, perpetualSubType...).
		/// </summary>
		public static bool IsPerpetual(in LayeredEffectData layeredEffect)
		{
			foreach (string key in layeredEffect.Details.Keys)
			{
				if (key.StartsWith(PerpetualDetailPrefix, System.StringComparison.Ordinal))
				{
					return true;
				}
			}
			return false;
		}
	}
}
