using System.Text.RegularExpressions;

namespace GreClient.CardData.ImportExport
{
	/// <summary>
	/// Sets flavor text in italics and puts an attribution ("—Name") after the closing
	/// quote or sentence on its own line.
	/// </summary>
	public class FlavorTextFormatter : IFlavorTextFormatter
	{
		private static readonly Regex AttributionRegex = new Regex(@"(?<=[""\u201D.!?])\s*\u2014(?=[^\u2014]*$)", RegexOptions.Compiled);

		public string Format(string flavorText)
		{
			if (string.IsNullOrWhiteSpace(flavorText))
			{
				return flavorText;
			}
			string text = AttributionRegex.Replace(flavorText.Trim(), "\n\u2014", 1);
			return "<i>" + text + "</i>";
		}
	}
}
