/*
 * Describes an asset file by name, type and category, and resolves it to a path.
 */
namespace Vellerel.Mtga.Assets
{
	public interface IAssetFileInfo
	{
		string Name { get; }
		string AssetType { get; }
		string Category { get; }
	}

	public interface IAssetPathResolver
	{
		string GetAssetPath(IAssetFileInfo assetFileInfo);
	}
}
