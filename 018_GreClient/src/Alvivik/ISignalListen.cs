/*
 * Declares listener events for signals, one without a payload and one carrying a
 * SignalArgs-derived payload.
 */
using System;

namespace Alvivik;

public interface ISignalListen
{
  event Action Listeners;
}

/// <summary>
/// T is invariant here, unlike the contravariant dispatch counterpart.
/// </summary>
public interface ISignalListen<T>
  where T : SignalArgs
{
  event Action<T> Listeners;
}
