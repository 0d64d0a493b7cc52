/*
 * Declares a contract that maps one flavor-text string to a formatted string.
 */
namespace GreClient.CardData.ImportExport
{
	public interface IFlavorTextFormatter
	{
		string Format(string flavorText);
	}
}
