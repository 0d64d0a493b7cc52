/// <summary>
/// The alternate-art settings in force. With none set, no skin is hidden.
/// </summary>
public static class AltArtSettings
{
	public static IAltArtSettings Current { get; set; }

	public static bool ShouldHideAltArtSkin(string skinCode)
	{
		return Current?.ShouldHideAltArtSkin(skinCode) ?? false;
	}
}
