/*
 * Declares dispatch contracts for signals, one without a payload and one carrying a
 * SignalArgs-derived payload.
 */
namespace Alvivik;

public interface ISignalDispatch
{
  void Dispatch();
}

/// <summary>
/// The in modifier makes T contravariant, so a dispatcher for a base args type can stand in where a
/// dispatcher for derived args is expected.
/// </summary>
public interface ISignalDispatch<in T>
  where T : SignalArgs
{
  void Dispatch( T signalArgs );
}
