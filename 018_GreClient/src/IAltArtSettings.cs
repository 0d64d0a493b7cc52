/*
 * Says whether a skin code's alt art should be hidden; disposable.
 */
using System;

public interface IAltArtSettings : IDisposable
{
	bool ShouldHideAltArtSkin(string skinCode);
}
