using System.Collections.Generic;

namespace Vellerel.Mtga.Utils
{
	/// <summary>
	/// Hands out one shared instance per distinct string, so text read many times (titles, mana
	/// costs, JSON keys) is held once. ClearCache drops the table; strings already handed out stay
	/// valid.
	/// </summary>
	public class StringCache
	{
		private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

		public string Get(string value)
		{
			if (value == null)
			{
				return null;
			}
			lock (_strings)
			{
				if (_strings.TryGetValue(value, out string cached))
				{
					return cached;
				}
				_strings[value] = value;
				return value;
			}
		}

		public void ClearCache()
		{
			lock (_strings)
			{
				_strings.Clear();
			}
		}
	}
}
