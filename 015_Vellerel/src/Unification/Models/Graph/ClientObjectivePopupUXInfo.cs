/*
 * Popup text keys, two headers, description, footer and refresh button, plus a prefab reference
 * id.
 */
namespace Vellerel.Unification.Models.Graph;

public class ClientObjectivePopupUXInfo
{
	public string HeaderLocKey1;

	public string HeaderLocKey2;

	public string DescriptionLocKey;

	public string PrefabReferenceId;

	public string FooterLocKey;

	public string RefreshButtonLocKey;
}
