/*
 * Holds feature toggles keyed by string id, reports whether it is initialized, lets callers
 * register and unregister update callbacks, and takes a front door connection through a method.
 */
using System;
using System.Collections.Generic;
using Alvivik.Mtga.Network.ServiceWrappers;

public interface IClientFeatureToggleDataProvider
{
	IEnumerable<string> AllToggleKeys { get; }

	bool GetToggleValueById(string id);
	void RegisterForToggleUpdates(Action callback);
	void UnRegisterForToggleUpdates(Action callback);
	bool IsInitialized();
	void InjectFrontDoor(IFrontDoorConnectionServiceWrapper frontDoor);
}
