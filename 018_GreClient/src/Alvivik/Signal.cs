using System;

namespace Alvivik;

/// <summary>
/// Base of the arguments a typed signal carries.
/// </summary>
public abstract class SignalArgs
{
}

/// <summary>
/// A signal without arguments: Dispatch calls every listener added to Listeners.
/// </summary>
public class Signal : ISignalListen, ISignalDispatch
{
	public event Action Listeners;

	public void Dispatch()
	{
		Listeners?.Invoke();
	}
}
